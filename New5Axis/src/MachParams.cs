using System;
using System.Runtime.InteropServices;

namespace New5Axis
{
    /// <summary>
    /// Holds every settings group for one multi-axis operation, plus the operation-level enums and
    /// flags. Getters hand out the held group instances and setters store the passed ones. To get
    /// an independent copy, use the copy constructor.
    /// </summary>
    public class MachParams
    {
        //MachParams.cpp
		
		//Construction/Destruction

		/**
		 * \file 
		 * \brief CTOR  MachParams::MachParams.
		 * \param *MachParams mParams
		 *
		 * This CTOR makes a deep copy of the mParams 
		 */
        public MachParams(MachParams mParams)
        {
            // This is a deep copy. Every settings group is rebuilt through its own copy
            // constructor, so the new object shares no group instance with mParams. Later edits to
            // one do not show in the other.
            m_scUnits = mParams.m_scUnits;
            m_RapidAreaParams = new RapidAreaParams(mParams.m_RapidAreaParams);
            m_StartPointParams = new StartPointParams(mParams.m_StartPointParams);
            m_CollisionParams = new CollisionParams(mParams.m_CollisionParams);
            m_ToolParams = new ToolParams(mParams.m_ToolParams);
            m_LeadParams = new LeadParams(mParams.m_LeadParams);
            m_LinkParams = new LinkParams(mParams.m_LinkParams);
            m_CuttingParams = new CuttingParams(mParams.m_CuttingParams);
            m_VectorParams = new VectorParams(mParams.m_VectorParams);
            m_IsSwarfMilling = mParams.m_IsSwarfMilling;
            m_IsSaved = mParams.m_IsSaved;
            m_OperationType = mParams.m_OperationType;
            m_OperationMode = mParams.m_OperationMode;
            m_MultiAxisType = mParams.m_MultiAxisType;
            m_RotaryAxis = mParams.m_RotaryAxis;
            m_ToolAxisDirectionLimitsParams = new ToolAxisDirectionLimitsParams(mParams.m_ToolAxisDirectionLimitsParams);
            m_UtilityParams=new UtilityParams(mParams.m_UtilityParams);
            m_RoughingParams = new RoughingParams(mParams.m_RoughingParams);
            m_RoughingParamsSortingOptions = new RoughingParamsSortingOptions(mParams.m_RoughingParamsSortingOptions);
            m_RoughingParamsTransformRotate = new RoughingParamsTransformRotate(mParams.m_RoughingParamsTransformRotate);
            m_RoughingParamsAreaRoughing = new RoughingParamsAreaRoughing(mParams.m_RoughingParamsAreaRoughing);
            m_RoughingParamsDepthCuts = new RoughingParamsDepthCuts(mParams.m_RoughingParamsDepthCuts);
            m_RoughingParamsMorphPocket = new RoughingParamsMorphPocket(mParams.m_RoughingParamsMorphPocket);
            m_RoughingParamsPlunge = new RoughingParamsPlunge(mParams.m_RoughingParamsPlunge);
            m_RoughingParamsMultiPasses = new RoughingParamsMultiPasses(mParams.m_RoughingParamsMultiPasses);
            m_RoughingParamsStockDefinition = new RoughingParamsStockDefinition(mParams.m_RoughingParamsStockDefinition);
        }
        /**
		 * \file 
		 * \brief CTOR   MachParams::MachParams.
		 * \param *int   scUnits
		 *
		 * Constructed with the unit type 
		 */
        public MachParams(int scUnits)
        {
            m_scUnits = scUnits;
            m_CollisionParams = new CollisionParams(scUnits);
            m_ToolParams = new ToolParams(scUnits);
            m_LeadParams = new LeadParams(scUnits);
            m_LinkParams = new LinkParams(scUnits);
            // m_IsSwarfMilling still has its field default of false at this point. Cutting and
            // vector params therefore always start with non-swarf values, and InitSwarfParams
            // switches them afterwards.
            m_CuttingParams = new CuttingParams(scUnits, m_IsSwarfMilling);
            m_VectorParams = new VectorParams(scUnits, m_IsSwarfMilling);
            m_RapidAreaParams = new RapidAreaParams(scUnits, true);
            m_StartPointParams = new StartPointParams(scUnits);
            // Collision check stock and surface tolerance are seeded from the cutting params, so
            // these two lines must stay after CuttingParams is created. The values are copied
            // once, and later changes to the cutting params do not reach the collision params.
            m_CollisionParams.CheckStockToLeave = m_CuttingParams.DriveSurfacesStockToLeave;
            m_CollisionParams.SurfaceTolerance = m_CuttingParams.SurfaceTolerance;
            m_IsSwarfMilling = false;
            m_scUnits = scUnits; 
            m_IsSaved = false;
            m_IsMillTurn = false;  
            m_OperationType = OperationType.CUT5X;
            m_OperationMode = OperationMode.CREATE;
            m_MultiAxisType = MultiAxisType.SIM5AXIS;
            m_RotaryAxis = RotaryAxis.ROT_Z_AXIS;
            m_ToolAxisDirectionLimitsParams = new ToolAxisDirectionLimitsParams(scUnits);
            m_UtilityParams = new UtilityParams(scUnits);
            // RoughingParams is the only group built without the unit value.
            m_RoughingParams = new RoughingParams();
            m_RoughingParamsSortingOptions = new RoughingParamsSortingOptions(scUnits);
            m_RoughingParamsTransformRotate = new RoughingParamsTransformRotate(scUnits);
            m_RoughingParamsAreaRoughing = new RoughingParamsAreaRoughing(scUnits);
            m_RoughingParamsDepthCuts = new RoughingParamsDepthCuts(scUnits);
            m_RoughingParamsMorphPocket = new RoughingParamsMorphPocket(scUnits);
            m_RoughingParamsPlunge = new RoughingParamsPlunge(scUnits);
            m_RoughingParamsMultiPasses = new RoughingParamsMultiPasses(scUnits);
            m_RoughingParamsStockDefinition = new RoughingParamsStockDefinition(scUnits);
        }

        /// <summary>
        /// Leaves every settings group null. Calling op_Assign, RestoreDefaults or InitSwarfParams
        /// on such an instance throws a NullReferenceException unless the groups are filled first.
        /// </summary>
        private MachParams()
        {
        }

        //Functions

		/**
		 * \file 
		 * \brief  Assignment operator - MachParams::operator=.
		 *
		 * Makes a deep copy
		 * \param *MachParams param
		 * \return MachParams &
		 */
        [System.Runtime.CompilerServices.SpecialName]
        public MachParams op_Assign(MachParams  param)
        {
            // Self-assignment returns at once, since copying each group onto itself changes
            // nothing.
            if (param == this)
                return this;
                
            // Groups are updated in place through their own op_Assign rather than replaced.
            // References already handed out by the getters keep pointing at this object's groups
            // and see the new values.
            m_scUnits = param.m_scUnits;
            m_RapidAreaParams.op_Assign(param.m_RapidAreaParams);
            m_CollisionParams.op_Assign(param.m_CollisionParams);
            m_ToolParams.op_Assign(param.m_ToolParams);
            m_LeadParams.op_Assign(param.m_LeadParams);
            m_LinkParams.op_Assign(param.m_LinkParams);
            m_CuttingParams.op_Assign(param.m_CuttingParams);
            m_VectorParams.op_Assign(param.m_VectorParams);
            m_StartPointParams.op_Assign(param.m_StartPointParams);
            m_IsSwarfMilling = param.m_IsSwarfMilling;
            m_IsSaved = param.m_IsSaved;
            m_OperationType = param.m_OperationType;
            m_OperationMode = param.m_OperationMode;
            m_MultiAxisType = param.m_MultiAxisType;
            m_RotaryAxis = param.m_RotaryAxis;
            m_ToolAxisDirectionLimitsParams.op_Assign(param.m_ToolAxisDirectionLimitsParams);
            m_UtilityParams.op_Assign(param.m_UtilityParams);
            m_RoughingParams.op_Assign(param.m_RoughingParams);
            m_RoughingParamsSortingOptions.op_Assign(param.m_RoughingParamsSortingOptions);
            m_RoughingParamsTransformRotate.op_Assign(param.m_RoughingParamsTransformRotate);
            m_RoughingParamsAreaRoughing.op_Assign(param.m_RoughingParamsAreaRoughing);
            m_RoughingParamsDepthCuts.op_Assign(param.m_RoughingParamsDepthCuts);
            m_RoughingParamsMorphPocket.op_Assign(param.m_RoughingParamsMorphPocket);
            m_RoughingParamsPlunge.op_Assign(param.m_RoughingParamsPlunge);
            m_RoughingParamsMultiPasses.op_Assign(param.m_RoughingParamsMultiPasses);
            m_RoughingParamsStockDefinition.op_Assign(param.m_RoughingParamsStockDefinition);
            return this;
        }
		/**
		 * \file 
		 * \brief  Accessor - MachParams::GetOperationType.
		 *
		 * Gets the Milling Operation being performed
		 *
		 * \return OperationType
		 */
        public OperationType GetOperationType()
        {
            return m_OperationType;
        }
		/**
		 * \file 
		 * \brief Mutator  - MachParams::SetOperationType.
		 * \param OperationType type
		 *
		 * Sets the operation type
		 */
        public void SetOperationType(OperationType type)
        {
            m_OperationType = type;
        }
		/**
		 * \file 
		 * \brief  Accessor - MachParams::GetOperationMode.
		 *
		 * Gets the Operation Mode - CREATE/EDIT
		 *
		 * \return OperationMode
		 */
        public OperationMode GetOperationMode()
        {
            return m_OperationMode;
        }
		/**
		 * \file 
		 * \brief Mutator  - MachParams::SetOperationMode.
		 * \param OperationMode mode
		 *
		 * Sets the Operation Mode - CREATE/EDIT
		 */
        public void SetOperationMode(OperationMode mode)
        {
            m_OperationMode = mode;
        }
		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetMultitAxisType.
		 *
		 * Gets the MUltiAxis Type
		 *
		 * \return MultiAxisType
		 */
        public MultiAxisType GetMultiAxisType()
        {
            return m_MultiAxisType;
        }
		/**
		 * \file 
		 * \brief Mutator  - MachParams::SetMultitAxisType.
		 * \param MultiAxisType nMultaxType
		 *
		 * Sets the MUltiAxis Type
		 */
        public void SetMultiAxisType(MultiAxisType nMultaxType)
        {
            m_MultiAxisType = nMultaxType;
        }
		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetRotaryAxis.
		 *
		 * Gets the Rotary xis
		 *
		 * \return RotaryAxis
		 */
        public RotaryAxis GetRotaryAxis()
        {
            return m_RotaryAxis;
        }
		/**
		 * \file 
		 * \brief Mutator  - MachParams::SetRotaryAxis.
		 * \param RotaryAxis nRotAxis
		 *
		 * Sets the Rotary xis
		 */
        public void SetRotaryAxis(RotaryAxis nRotAxis)
        {
            m_RotaryAxis = nRotAxis;
        }
		/**
		 * \file 
		 * \brief Accessor  - MachParams::IsSaved.
		 *
		 * Gets the Boolean flag showing the operation has been changed
		 *
		 * \return bool
		 */
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSaved()
        {
            // U1 marshalling passes the bool as a single byte to native callers, as with the other
            // bool members here.
            return m_IsSaved;
        }
		/**
		 * \file 
		 * \brief Accessor  - MachParams::SetSaved.
		 * \param bool bSavedStatus
		 *
		 * Sets the Boolean flag showing the operation has been changed
		 */
        public void SetSaved([MarshalAs(UnmanagedType.U1)] bool bSavedStatus)
        {
            m_IsSaved = bSavedStatus;
        }
		/**
		 * \file 
		 * \brief Accessor  - MachParams::IsSwarfMilling.
		 *
		 * Gets the Boolean flag showing the operation MultiAxisType = Swarf6Axis
		 * \return bool
		 */
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSwarfMilling()
        {
            return m_IsSwarfMilling;
        }

        /// <summary>
        /// False after the unit constructor, and changed only through SetIsMillTurn.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsMillTurn()
        {
            return this.m_IsMillTurn;
        }
        public void SetIsMillTurn([MarshalAs(UnmanagedType.U1)] bool bIsMillTurn)
        {
            this.m_IsMillTurn = bIsMillTurn;
        }

		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetCollisionParams.
		 *
		 * Gets the collision Parameters
		 *
		 * \return const &CollisionParams
		 */
        public CollisionParams GetCollisionParams()
        {
            // Returns the held instance, not a copy, so changes made through it alter this object
            // directly. The other group getters behave the same way.
            return m_CollisionParams;
        }
		/**
		 * \file 
		 * \brief Mutator   - MachParams::SetCollisionParams.
		 * \param const &CollisionParams colParams
		 *
		 * Sets the collision Parameters
		 */
        public void SetCollisionParams(CollisionParams colParams)
        {
            // Stores the caller's instance itself, so the caller and this object share it
            // afterwards. Two MachParams given the same instance stay linked, because op_Assign
            // writes into the shared group. The other group setters behave the same way.
            m_CollisionParams = colParams;
        }
		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetToolParams.
		 *
		 * Gets the Tool Parameters
		 *
		 * \return const &ToolParams
		 */
        public ToolParams GetToolParams()
        {
            return m_ToolParams;
        }
		/**
		 * \file 
		 * \brief Mutator  - MachParams::SetToolParams.
		 * \param const &ToolParams toolParams
		 *
		 * Sets the Tool Parameters
		 */
        public void SetToolParams(ToolParams toolParams)
        {
            m_ToolParams = toolParams;
        }

		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetToolParams.
		 *
		 * Gets the Lead In/Out Parameters
		 *
		 * \return const &LeadParams
		 */
        public LeadParams GetLeadParams()
        {
            return m_LeadParams;
        }
		/**
		 * \file 
		 * \brief Mutator  - MachParams::SetLeadParams.
		 * \param const &LeadParams leadParams
		 *
		 * Sets the  Lead In/Out Parameters
		 */
        public void SetLeadParams(LeadParams leadParams)
        {
            m_LeadParams = leadParams;
        }

		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetLinkParams.
		 *
		 * Gets the  Link Parameters
		 *
		 * \return const &LinkParams
		 */
        public LinkParams GetLinkParams()
        {
            return m_LinkParams;
        }
		/**
		 * \file 
		 * \brief Mutator  - MachParams::SetLinkParams.
		 * \param const &LinkParams leadParams
		 *
		 * Sets the  Link Parameters
		 */
        public void SetLinkParams(LinkParams linkParams)
        {
            m_LinkParams = linkParams;
        }

		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetCuttingParams.
		 *
		 * Gets the Cutting Parameters
		 *
		 * \return const &CuttingParams 
		 */
        public CuttingParams GetCuttingParams()
        {
            return m_CuttingParams;
        }
		/**
		 * \file 
		 * \brief Mutator  - MachParams::SetCuttingParams.
		 * \param const &CuttingParams  cutCtrlParams
		 *
		 * Sets the Cutting Parameters
		 */
        public void SetCuttingParams(CuttingParams cutCtrlParams)
        {
            m_CuttingParams = cutCtrlParams;
        }
		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetVectorParams.
		 *
		 * Gets the Vector Parameters
		 *
		 * \return const &VectorParams
		 */
        public VectorParams GetVectorParams()
        {
            return m_VectorParams;
        }
		/**
		 * \file 
		 * \brief Mutator  - MachParams::SetVectorParams.
		 * \param *const &VectorParams vecCtrlParams
		 *
		 * Sets the Vector Parameters
		 */
        public void SetVectorParams(VectorParams vecCtrlParams)
        {
            m_VectorParams = vecCtrlParams;
        }

		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetRapidAreaParams.
		 *
		 * Gets the  RapidArea Parameters
		 *
		 * \return const &RapidAreaParams
		 */
        public RapidAreaParams GetRapidAreaParams()
        {
            return m_RapidAreaParams;
        }
		/**
		 * \file 
		 * \brief Mutator  - MachParams::SetRapidAreaParams.
		 * \param const &RapidAreaParams rapidAreaParams
		 *
		 * Sets the  RapidArea Parameters
		 */
        public void SetRapidAreaParams(ref RapidAreaParams rapidAreaParams)
        {
            // Besides storing the instance, this pushes its Distance into the cutting params'
            // rapid clearance so the two values match. The ref parameter is never reassigned, so
            // the caller's variable still refers to the same object.
            m_RapidAreaParams = rapidAreaParams;
            m_CuttingParams.RapidClearance = rapidAreaParams.Distance;
        }

		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetRapidAreaParams.
		 *
		 * Copies the Rapid Area Params to <Code>rapidAreaParams
		 * \param RapidAreaParams rapidAreaParams
		 *
		 * 
		 */
        public void CopyParamsToRapidArea(ref RapidAreaParams rapidAreaParams)
        {
            // Works in the reverse direction of SetRapidAreaParams. The cutting params' rapid
            // clearance is the source, and it is written into the caller's object, not into the
            // held rapid area params.
            rapidAreaParams.Distance = m_CuttingParams.RapidClearance;
        }

		/**
		 * \file 
		 * \brief Copy - MachParams::SyncToRapidAreaParams.
		 *
		 * Syncs current RapidArea Parameters from current Cutting Parameters
		 */
        public void SyncToRapidAreaParams()
        {
            // Same direction as CopyParamsToRapidArea, but onto the held rapid area params. Call
            // it after changing the rapid clearance through the cutting params, since nothing else
            // here brings the rapid area distance back in step.
            m_RapidAreaParams.Distance = m_CuttingParams.RapidClearance;
        }
		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetStartPointParams.
		 *
		 * Gets the  Start Point Parameters
		 *
		 * \return const &StartPointParams
		 */
        public StartPointParams GetStartPointParams()
        {
            return m_StartPointParams;
        }
		/**
		 * \file 
		 * \brief Mutator  - MachParams::SetStartPointParams.
		 * \param const &StartPointParams startPointParams
		 *
		 * Sets the  Start Point Parameters
		 */
        public void SetStartPointParams(ref StartPointParams startPointParams)
        {
            // Stores the caller's instance, as the other setters do. Unlike SetRapidAreaParams, no
            // other group is updated.
            m_StartPointParams = startPointParams;
        }
		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetUtilityParams.
		 *
		 * Gets the  Utility Parameters
		 *
		 * \return const &UtilityParams
		 */
        public UtilityParams GetUtilityParams()
        {
            return m_UtilityParams;
        }
		/**
		 * \file 
		 * \brief Mutator  - MachParams::SetUtilityParams.
		 * \param const &UtilityParams utilityParams
		 *
		 * Sets the  Utility Parameters
		 */
        public void SetUtilityParams(UtilityParams utilityParams)
        {
            m_UtilityParams = utilityParams;
        }
        /**
		 * \file 
		 * \brief Accessor  - MachParams::GetToolAxisDirectionLimitsParams.
		 *
		 * Gets the  ToolAxisDirectionLimitsParams
		 *
		 * \return const &ToolAxisDirectionLimitsParams
		 */
        public ToolAxisDirectionLimitsParams GetToolAxisDirectionLimitsParams()
        {
            return m_ToolAxisDirectionLimitsParams;
        }
        /**
		 * \file 
		 * \brief Mutator  - MachParams::SetToolAxisDirectionLimitsParams
		 * \param const &ToolAxisDirectionLimitsParams toolAxisDirectionLimitsParams
		 *
		 * Sets the  ToolAxisDirectionLimitsParams
		 */
        public void SetToolAxisDirectionLimitsParams(ToolAxisDirectionLimitsParams toolAxisDirectionLimitsParams)
        {
            m_ToolAxisDirectionLimitsParams = toolAxisDirectionLimitsParams;
        }
        /**
		 * \file 
		 * \brief Accessor  - MachParams::GetRoughingParams
		 *
		 * Gets the  RoughingParams
		 *
		 * \return const &RoughingParams
		 */
        public RoughingParams GetRoughingParams()
        {
            return m_RoughingParams;
        }
        /**
		 * \file 
		 * \brief Mutator  - MachParams::SetRoughingParams
		 * \param const &RoughingParams roughingParams
		 *
		 * Sets the  RoughingParams
		 */
        public void SetRoughingParams(RoughingParams roughingParams)
        {
            m_RoughingParams = roughingParams;
        }


        public RoughingParamsSortingOptions GetRoughingParamsSortingOptions()
        {
            return m_RoughingParamsSortingOptions;
        }
        public void SetRoughingParamsSortingOptions(RoughingParamsSortingOptions roughingParamsSortingOptions)
        {
            m_RoughingParamsSortingOptions = roughingParamsSortingOptions;
        }

        public RoughingParamsTransformRotate GetRoughingParamsTransformRotate()
        {
            return m_RoughingParamsTransformRotate;
        }
        public void SetRoughingParamsTransformRotate(RoughingParamsTransformRotate roughingParamsTransformRotate)
        {
            m_RoughingParamsTransformRotate = roughingParamsTransformRotate;
        }


        public RoughingParamsAreaRoughing GetRoughingParamsAreaRoughing()
        {
            return m_RoughingParamsAreaRoughing;
        }
        public void SetRoughingParamsAreaRoughing(RoughingParamsAreaRoughing roughingParamsAreaRoughing)
        {
            m_RoughingParamsAreaRoughing = roughingParamsAreaRoughing;
        }


        public RoughingParamsDepthCuts GetRoughingParamsDepthCuts()
        {
            return m_RoughingParamsDepthCuts;
        }
        public void SetRoughingParamsDepthCuts(RoughingParamsDepthCuts roughingParamsDepthCuts)
        {
            m_RoughingParamsDepthCuts = roughingParamsDepthCuts;
        }


        public RoughingParamsMorphPocket GetRoughingParamsMorphPocket()
        {
            return m_RoughingParamsMorphPocket;
        }
        public void SetRoughingParamsMorphPocket(RoughingParamsMorphPocket roughingParamsMorphPocket)
        {
            m_RoughingParamsMorphPocket = roughingParamsMorphPocket;
        }


        public RoughingParamsPlunge GetRoughingParamsPlunge()
        {
            return m_RoughingParamsPlunge;
        }
        public void SetRoughingParamsPlunge(RoughingParamsPlunge roughingParamsPlunge)
        {
            m_RoughingParamsPlunge = roughingParamsPlunge;
        }


        public RoughingParamsMultiPasses GetRoughingParamsMultiPasses()
        {
            return m_RoughingParamsMultiPasses;
        }
        public void SetRoughingParamsMultiPasses(RoughingParamsMultiPasses roughingParamsMultiPasses)
        {
            m_RoughingParamsMultiPasses = roughingParamsMultiPasses;
        }

        public RoughingParamsStockDefinition GetRoughingParamsStockDefinition()
        {
            return m_RoughingParamsStockDefinition;
        }
        public void SetRoughingParamsStockDefinition(RoughingParamsStockDefinition roughingParamsStockDefinition)
        {
            m_RoughingParamsStockDefinition = roughingParamsStockDefinition;
        }


		/**
		 * \file 
		 * \brief Copy  - MachParams::InitSwarfParams.
		 *
		 * Initialize MachParams for swarf milling
		 // Change some params to values more approprite for swarf.
		// This is consistent with the old 5 axis, which explicitly changed
		// some params when you chose 6-axis milling.
		 */
        public void InitSwarfParams()
        {
            // Only cutting and vector params get swarf values. The collision check stock and
            // surface tolerance, copied from the cutting params at construction, are not refreshed
            // here.
            m_CuttingParams.InitSwarfParams();
            m_VectorParams.InitSwarfParams();
            m_IsSwarfMilling = true;
        }

		/**
		 * \file 
		 * \brief Accessor  - MachParams::GetUnits.
		 *
		 * Gets the Units
		 *
		 * \return int
		 */
        public int GetUnits()
        {
            return m_scUnits;
        }
		/**
		 * \file 
		 * \brief Copy   - MachParams::RestoreDefaults.
		 *
		 * Restores Default settings; called on initial display
		 */
        public void RestoreDefaults()
        {
            // Resets each group in place, so references handed out earlier stay valid. Units, the
            // flags, operation type and mode, multi-axis type and rotary axis are left as they
            // are. The collision values seeded from cutting params at construction are not
            // re-seeded.
            m_RapidAreaParams.RestoreDefaults();
            m_StartPointParams.RestoreDefaults();
            m_CollisionParams.RestoreDefaults();
            m_ToolParams.RestoreDefaults();
            m_LeadParams.RestoreDefaults();
            m_LinkParams.RestoreDefaults();
            m_CuttingParams.RestoreDefaults();
            m_VectorParams.RestoreDefaults();
            m_ToolAxisDirectionLimitsParams.RestoreDefaults();
            m_UtilityParams.RestoreDefaults();
            m_RoughingParams.RestoreDefaults();
            m_RoughingParamsSortingOptions.RestoreDefaults();
            m_RoughingParamsTransformRotate.RestoreDefaults();
            m_RoughingParamsAreaRoughing.RestoreDefaults();
            m_RoughingParamsDepthCuts.RestoreDefaults();
            m_RoughingParamsMorphPocket.RestoreDefaults();
            m_RoughingParamsPlunge.RestoreDefaults();
            m_RoughingParamsMultiPasses.RestoreDefaults();
            m_RoughingParamsStockDefinition.RestoreDefaults();
        }

        //Data Members
        int m_scUnits;
        /// <summary>
        /// Becomes true through InitSwarfParams, or by copying from an object where it was true.
        /// </summary>
        bool m_IsSwarfMilling;
        bool m_IsMillTurn;
        /// <summary>
        /// False after the unit constructor. The copy constructor and op_Assign carry it over along
        /// with the settings.
        /// </summary>
        bool m_IsSaved;
        OperationType m_OperationType;
        OperationMode m_OperationMode;
        MultiAxisType m_MultiAxisType;
        RotaryAxis m_RotaryAxis;

        CuttingParams m_CuttingParams;
        CollisionParams m_CollisionParams;
        ToolParams m_ToolParams;
        LeadParams m_LeadParams;
        LinkParams m_LinkParams;
        VectorParams m_VectorParams;
        RapidAreaParams m_RapidAreaParams;
        StartPointParams m_StartPointParams;
        UtilityParams m_UtilityParams;
        ToolAxisDirectionLimitsParams m_ToolAxisDirectionLimitsParams;
        RoughingParams m_RoughingParams;
        RoughingParamsSortingOptions m_RoughingParamsSortingOptions;
        RoughingParamsTransformRotate m_RoughingParamsTransformRotate;
        RoughingParamsAreaRoughing m_RoughingParamsAreaRoughing;
        RoughingParamsDepthCuts m_RoughingParamsDepthCuts;
        RoughingParamsMorphPocket m_RoughingParamsMorphPocket;
        RoughingParamsPlunge m_RoughingParamsPlunge;
        RoughingParamsMultiPasses m_RoughingParamsMultiPasses;
        RoughingParamsStockDefinition m_RoughingParamsStockDefinition;
    }
}
