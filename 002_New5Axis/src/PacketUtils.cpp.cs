using System;
using System.Runtime.InteropServices;

namespace New5Axis
{
    public unsafe partial class PacketUtils : IDisposable
    {
        //Construction/Destruction
        public PacketUtils(void* pPacketDB)
        {
            // The pointer is stored, not copied or owned. ReleaseResources frees nothing, so the
            // caller must keep the packet database alive for as long as this object uses it. The
            // include file name starts out null.
            m_pPacketDB = null;
            m_sIncFileName = null;
            m_pPacketDB = pPacketDB;
            m_sIncFileName = null;
        }

        void ReleaseResources()
        {
        }

        //Functions
        public void* GetPacketDB()
        {
            return m_pPacketDB;
        }
        public sbyte* GetIncFile()
        {
            return m_sIncFileName;
        }
        /// <summary>
        /// Stores the raw pointer without copying the characters, so the buffer must outlive every
        /// later GetIncFile use.
        /// </summary>
        public void SetIncFile(sbyte* sIncFileName)
        {
            m_sIncFileName = sIncFileName;
        }

        /// <summary>
        /// Writes each settings group of scMachParams to the packet database with one ToPDB call
        /// per group, in a fixed order from collision params to tool-axis limits.
        /// </summary>
        public void MachParamsToPDB(MachParams scMachParams)
        {
            CollisionParams cParams = null;
            ToolParams tParams = null;
            LeadParams lParams = null;
            LinkParams linkParams = null;
            CuttingParams cutParams = null;
            VectorParams vecParams = null;
            RapidAreaParams raParams = null;
            StartPointParams sParams = null;
            RoughingParams roughingParams = null;
            RoughingParamsSortingOptions roughingParamsSortingOptions = null;
            RoughingParamsTransformRotate roughingParamsTransformRotate = null;
            RoughingParamsAreaRoughing roughingParamsAreaRoughing = null;
            RoughingParamsDepthCuts roughingParamsDepthCuts = null;
            RoughingParamsMorphPocket roughingParamsMorphPocket = null;
            RoughingParamsPlunge roughingParamsPlunge = null;
            RoughingParamsMultiPasses roughingParamsMultiPasses = null;
            RoughingParamsStockDefinition roughingParamsStockDefinition = null;
            UtilityParams uParams = null;
            ToolAxisDirectionLimitsParams nParams = null;

            // With no packet database, nothing is written and no error is reported. scMachParams
            // is not read before this check, so a null argument fails only when a database is
            // present.
            if (m_pPacketDB == null)
                return;

            cParams = scMachParams.GetCollisionParams();
            CollisionParamsToPDB(cParams);

            tParams = scMachParams.GetToolParams();
            ToolParamsToPDB(tParams);

            lParams = scMachParams.GetLeadParams();
            LeadParamsToPDB(lParams);

            linkParams = scMachParams.GetLinkParams();
            LinkParamsToPDB(linkParams);

            cutParams = scMachParams.GetCuttingParams();
            CuttingParamsToPDB(cutParams);

            vecParams = scMachParams.GetVectorParams();
            VectorParamsToPDB(vecParams);

            raParams = scMachParams.GetRapidAreaParams();
            RapidAreaParamsToPDB(raParams);

            sParams = scMachParams.GetStartPointParams();
            StartPointParamsToPDB(sParams);


            roughingParams = scMachParams.GetRoughingParams();
            RoughingParamsToPDB(roughingParams);

            roughingParamsSortingOptions = scMachParams.GetRoughingParamsSortingOptions();
            RoughingParamsSortingOptionsToPDB(roughingParamsSortingOptions);

            roughingParamsTransformRotate = scMachParams.GetRoughingParamsTransformRotate();
            RoughingParamsTransformRotateToPDB(roughingParamsTransformRotate);

            roughingParamsAreaRoughing = scMachParams.GetRoughingParamsAreaRoughing();
            RoughingParamsAreaRoughingToPDB(roughingParamsAreaRoughing);

            roughingParamsDepthCuts = scMachParams.GetRoughingParamsDepthCuts();
            RoughingParamsDepthCutsToPDB(roughingParamsDepthCuts);

            roughingParamsMorphPocket = scMachParams.GetRoughingParamsMorphPocket();
            RoughingParamsMorphPocketToPDB(roughingParamsMorphPocket);

            roughingParamsPlunge = scMachParams.GetRoughingParamsPlunge();
            RoughingParamsPlungeToPDB(roughingParamsPlunge);

            roughingParamsMultiPasses = scMachParams.GetRoughingParamsMultiPasses();
            RoughingParamsMultiPassesToPDB(roughingParamsMultiPasses);

            roughingParamsStockDefinition = scMachParams.GetRoughingParamsStockDefinition();
            RoughingParamsStockDefinitionToPDB(roughingParamsStockDefinition);



            uParams = scMachParams.GetUtilityParams();
            UtilityParamsToPDB(uParams);

            nParams = scMachParams.GetToolAxisDirectionLimitsParams();
            ToolAxisDirectionLimitsParamsToPDB( nParams);

        }

        /// <summary>
        /// Only the disposing path does any work, and ReleaseResources is empty. Disposing
        /// therefore leaves the packet database and the include-name buffer untouched.
        /// </summary>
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




        void* m_pPacketDB;
        sbyte* m_sIncFileName;
    }
}
