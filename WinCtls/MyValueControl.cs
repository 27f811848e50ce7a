using System;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// Base of the value controls (MyKnobButton, MyUpDownText): Value stays within
    /// MinValue..MaxValue, shown with Places decimals; ValueChanged is raised once for each change the user makes.
    /// </summary>
    public class MyValueControl : Control
    {
        protected float _value = 0;
        protected float _minValue = 0;
        protected float _maxValue = 100;
        protected int _places = 0;

        /// <summary>
        /// Raised when Value changes
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Value, kept within MinValue..MaxValue
        /// </summary>
        public float Value
        {
            get { return _value; }
            set { SetValue(value, false); }
        }

        /// <summary>
        /// Stores a value; one the user gives is rounded to Places and raises ValueChanged
        /// </summary>
        protected virtual void SetValue(float value, bool user)
        {
            float v = user ? (float)Math.Round((double)value, _places) : value;
            v = Math.Min(Math.Max(v, _minValue), _maxValue);
            if (v == _value) return;
            _value = v;
            Invalidate();
            if (user && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Smallest value
        /// </summary>
        public float MinValue
        {
            get { return _minValue; }
            set { _minValue = value; Value = _value; Invalidate(); }
        }

        /// <summary>
        /// Largest value
        /// </summary>
        public float MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; Value = _value; Invalidate(); }
        }

        /// <summary>
        /// Decimal places of the value
        /// </summary>
        public int Places
        {
            get { return _places; }
            set { _places = value; Value = _value; Invalidate(); }
        }
    }
}
