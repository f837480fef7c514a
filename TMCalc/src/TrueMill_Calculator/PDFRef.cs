using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace TrueMill_Calculator
{
    /// <summary>
    /// A reference PDF named in the settings file. An empty FileName hides its button.
    /// </summary>
    public class PDFRef
    {
        public String FileName = "";
        public Int32 Page = 0;

        /// <summary>
        /// Opens the file in the system's viewer.
        /// </summary>
        public void Show()
        {
            try
            {
                System.Diagnostics.Process.Start(FileName);
            }
            catch (Exception exc)
            {
                ResourceManager rm = new ResourceManager("TMCalc.Resources.TMCalcStrings.TMCalcStrings", Assembly.GetExecutingAssembly());
                MessageBox.Show(rm.GetString("IDS_ERROR_OPENING_EXTERNAL_PDF_FILE") + " '" + FileName + "': " + exc.Message);
            }
        }
    }
}
