using System;
using System.Drawing;

namespace AppClient
{
    /// <summary>
    /// Image button with two states. A click turns Selected over before the Click handlers run,
    /// so they read the new state; the owner may also set Selected. Each state has its image and
    /// its image while the mouse is over it.
    /// </summary>
    public class SelectButton : WinCtls.MyImageButton
    {
        private bool _selected = false;
        private Image _normalHoverImage;
        private Image _selectedImage;
        private Image _selectHoverImage;

        /// <summary>
        /// Selected state
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; RefreshImage(); }
        }

        /// <summary>
        /// Image while not selected and the mouse is over the button
        /// </summary>
        public Image NormalHoverImage
        {
            get { return _normalHoverImage; }
            set { _normalHoverImage = value; RefreshImage(); }
        }

        /// <summary>
        /// Image while selected
        /// </summary>
        public Image SelectedImage
        {
            get { return _selectedImage; }
            set { _selectedImage = value; RefreshImage(); }
        }

        /// <summary>
        /// Image while selected and the mouse is over the button
        /// </summary>
        public Image SelectHoverImage
        {
            get { return _selectHoverImage; }
            set { _selectHoverImage = value; RefreshImage(); }
        }

        /// <summary>
        /// Hover images fall back to the image of the state when not set.
        /// </summary>
        protected override Image StateImage()
        {
            if (!IsEnabled && DisEnableImage != null) return DisEnableImage;
            if (_selected)
                return IsMouseOver && _selectHoverImage != null ? _selectHoverImage : _selectedImage;
            return IsMouseOver && _normalHoverImage != null ? _normalHoverImage : NormalImage;
        }

        /// <summary>
        /// With IsEnabled false the click is ignored and Selected stays.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (IsEnabled) Selected = !Selected;
            base.OnClick(e);
        }
    }
}
