/*
 * Holds the settings one tool-path run works with: a units value fixed at construction, an integer
 * result code, and references to geometry, packet-utility and machine-parameter objects handed in
 * through setters. Disposal follows the standard Dispose(bool) pattern.
 */
using System;
using System.Windows.Forms;

namespace New5Axis      
{
    public class ToolPathGenerator : IDisposable
    {
        ///////////////////////////// Private variable /////////////////////////////
        private int m_nUnits;
        private int m_nResult;
        private SCGeometry m_scGeometry;
        private PacketUtils m_PacketUtils;
        private MachParams m_scMachParams;

        public ToolPathGenerator(int units)
        {
            m_nUnits = units;
            // The result stays 0 until SetResult overwrites it, and GetResult returns the last
            // stored value.
            m_nResult = 0;
        }
        private void ReleaseResources()
        {
        
        }
        /// <summary>
        /// Stores the reference as given, replacing any earlier one, with no null check.
        /// </summary>
        public void SetSCMachParams(MachParams scMachParams)
        {
            m_scMachParams = scMachParams;
        }  // End of function SetSCMachParams

        public void SetSCGeometry(SCGeometry scGeometry)
        {
            m_scGeometry = scGeometry;
        }  // End of function SetSCGeometry

        public void SetPacketUtils(PacketUtils packetUtils)
        {
            m_PacketUtils = packetUtils;
        }  // End of function SetPacketUtils

        public void SetResult(int result)
        {
            m_nResult = result;
        }

        public int GetResult()
        {
            return m_nResult;
        }
       




        //-----------------------------------------  IDisposable Members  --------------------------------------
        protected virtual void Dispose(bool disposing)
        {
            // Within this class only Dispose() passes true, so resources are released only on
            // explicit disposal.
            if (disposing)
                this.ReleaseResources();
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to run a finalizer for this object, since cleanup already
            // happened.
            GC.SuppressFinalize(this);
        }

    }//// End of class ToolPathGenerator
}
