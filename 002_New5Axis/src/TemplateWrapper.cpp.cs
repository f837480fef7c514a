using System;
using System.Runtime.InteropServices;

namespace New5Axis
{
    public unsafe partial class TemplateWrapper : IDisposable
    {
        /// <summary>
        /// Private, so code outside the class cannot copy a wrapper. It sets no fields.
        /// </summary>
        private TemplateWrapper(TemplateWrapper other)
        {
        }


        //Public Function
        public int SaveAs(ref string aTemplateName)
        {
            int retVal = 0;

            string prevname = null;
            prevname = "";
            // An empty previous name goes to DoSave here, while Commit passes the current file
            // name.
            retVal = DoSave(ref prevname, ref aTemplateName);

            return retVal;
        }

        //Public Function
        public int Commit(ref string aTemplateName)
        {
            int retVal = 0;

            // Commit needs a file name to be set already. Without one it returns -1 and DoSave is
            // not called.
            if (String.IsNullOrEmpty(m_Filename))
            {
                retVal = -1; //FAILURE_CODE;
            }
            else
            {
                // Passed by ref, so DoSave can replace m_Filename.
                retVal = DoSave(ref m_Filename, ref aTemplateName);
            }

            return retVal;
        }

        //Public Function
        public string GetCurrTemplateName()
        {
            string ret = "";

            // if the template has NOT been saved to file then is untitled
            if (String.IsNullOrEmpty(m_Filename))
            {
                // A null and an empty file name both read as untitled.
                ret = "Untitled";
            }
            else
            {
                ret = m_Filename;
            }
            return ret;
        }

        //Public Function
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasCurrTemplateName()
        {
            int ret = 0;

            // if the template has been saved to file then has name
            if (!String.IsNullOrEmpty(m_Filename))
            {
                ret = 1;  //TRUE;
            }
            else
            {
                ret = 0;  //FALSE;
            }
            return ret != 0;
        }

        public RotaryAxis GetRotaryAxis()
        {
            // Read through the packet utilities, not from m_scMachParam.
            return m_PacketUtils.GetRotary4Axis();
        }


        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }


        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }


        //Data members
        string m_Filename;
        PacketUtils m_PacketUtils;
        MachParams m_scMachParam;

        void* m_hTemplate;
        int m_Units;
    }
}
