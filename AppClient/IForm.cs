using System.Data;

namespace AppClient
{
    /// <summary>
    /// A page that shows one device: FrmMain and Frm001 hand it the device row, then call
    /// InitiForm when a device is newly connected and RefreshForm to reload the values.
    /// </summary>
    public interface IForm
    {
        /// <summary>
        /// Row of the device shown (CSysMess.ProjectDt); its "mess" column holds the DevMess
        /// </summary>
        DataRow DevRow { get; set; }

        /// <summary>
        /// Shows or hides the controls for the channels the device has
        /// </summary>
        void InitiForm();

        /// <summary>
        /// Loads the device's values into the controls
        /// </summary>
        void RefreshForm();
    }
}
