using System;
using System.IO;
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

        /// <summary>
        /// A wrapper for an untitled template of scMachParam, which saving and opening write and
        /// read. The template is a packet store of its own.
        /// </summary>
        public TemplateWrapper(MachParams scMachParam, int units)
        {
            m_Filename = null;
            m_scMachParam = scMachParam;
            m_Units = units;
            m_hTemplate = new PacketDB().NewHandle();
            m_PacketUtils = new PacketUtils(m_hTemplate);
        }

        //Public Function
        /// <summary>
        /// Reads the template file into the MachParams; it becomes the current template. Returns 0,
        /// or -1 when the file cannot be read, leaving the MachParams as they were.
        /// </summary>
        public int Open(ref string aTemplateName)
        {
            try
            {
                PacketDB.FromHandle(m_hTemplate).Read(aTemplateName);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                return -1;
            }
            m_PacketUtils.PDBToMachParams(m_scMachParam);
            m_Filename = aTemplateName;
            return 0;
        }

        /// <summary>
        /// Writes the MachParams into the template and saves it to prev, the current file, or when
        /// there is none to name. The file becomes m_Filename and is handed back in name. Returns
        /// 0, or -1 when there is no file name or the file cannot be written.
        /// </summary>
        int DoSave(ref string prev, ref string name)
        {
            string fileName = String.IsNullOrEmpty(prev) ? name : prev;
            if (String.IsNullOrEmpty(fileName))
                return -1;
            try
            {
                m_PacketUtils.MachParamsToPDB(m_scMachParam);
                PacketDB.FromHandle(m_hTemplate).Save(fileName);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                return -1;
            }
            m_Filename = fileName;
            name = fileName;
            return 0;
        }

        void ReleaseResources()
        {
            if (m_PacketUtils != null)
                m_PacketUtils.Dispose();
            m_PacketUtils = null;
            if (m_hTemplate != null)
                PacketDB.FreeHandle(m_hTemplate);
            m_hTemplate = null;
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
