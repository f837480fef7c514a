using System.Runtime.InteropServices;

namespace New5Axis
{
    /// <summary>
    /// Holds the global collision settings plus four GougeCheckParameters sets. All four sets are
    /// built from this object's unit value.
    /// </summary>
    public class CollisionParams
    {
        /// <summary>
        /// Clearance at the shank of the tool.
        /// </summary>
        double NewParams_shankClearance;

        /// <summary>
        /// True if dovetails are to be removed.
        /// </summary>
        bool NewParams_removeDoveTails;

        /// <summary>
        /// True to perform the gouge check.
        /// </summary>
        bool NewParams_gougeCheck;

        /// <summary>
        /// True to use the check surfaces.
        /// </summary>
        bool NewParams_useCheckSurfaces;

        /// <summary>
        /// General strategy for the gouge checks.
        /// </summary>
        GougeStgy NewParams_gougeCheckStrategy;

        /// <summary>
        /// Amount of stock to leave between the tool and the part.
        /// </summary>
        double NewParams_checkStockToLeave;

        int NewParams_groupReservedMorph;

        int NewParams_driveGroupReservedMorph;

        bool NewParams_writeNormal;

        /// <summary>
        /// Gouge check parameter sets.
        /// </summary>
        public GougeCheckParameters[] GougeCheckParams;

        /// <summary>
        /// Default tolerance of the final corrected tool path.
        /// </summary>
        public double SurfaceTolerance;

        /// <summary>
        /// Layer number to output the collision points to.
        /// </summary>
        public int CollisionPointsLayer;

        /// <summary>
        /// Layer name to output the collision points to.
        /// </summary>
        public string CollisionPointsLayerName;

        /// <summary>
        /// This is stored by value here. Each GougeCheckParameters set is created from it when the
        /// array is rebuilt.
        /// </summary>
        private int m_scUnits;

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public CollisionParams(CollisionParams param)
        {
            // The unit value must be set before SetupGougeCheckParams, because the new parameter
            // sets are built from it.
            m_scUnits = param.m_scUnits;

            NewParams_gougeCheck = param.NewParams_gougeCheck;

            NewParams_removeDoveTails = param.NewParams_removeDoveTails;

            NewParams_writeNormal = param.NewParams_writeNormal;

            NewParams_gougeCheckStrategy = param.NewParams_gougeCheckStrategy;

            NewParams_shankClearance = param.NewParams_shankClearance;

            NewParams_useCheckSurfaces = param.NewParams_useCheckSurfaces;

            NewParams_checkStockToLeave = param.NewParams_checkStockToLeave;

            // This replaces GougeCheckParams with four fresh sets. Only after that does the loop
            // below copy param's sets into them, so the copy never shares GougeCheckParameters
            // objects with param.
            SetupGougeCheckParams();
            NewParams_groupReservedMorph = param.NewParams_groupReservedMorph;

            NewParams_driveGroupReservedMorph = param.NewParams_driveGroupReservedMorph;
            SurfaceTolerance = param.SurfaceTolerance;
            CollisionPointsLayer = param.CollisionPointsLayer;
            CollisionPointsLayerName = param.CollisionPointsLayerName;

            // The loop runs over this object's four entries. The source must have at least four
            // sets, or indexing param.GougeCheckParams throws.
            for (int i = 0; i < GougeCheckParams.Length; i++)
            {
                // op_Assign also copies param's unit value into each set.
                GougeCheckParams[i].op_Assign(param.GougeCheckParams[i]);
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CollisionParams(int scUnits)
        {
            // CollisionPointsLayer, CollisionPointsLayerName and SurfaceTolerance are not set
            // here, so they keep their defaults of 0, null and 0.0.
            m_scUnits = scUnits;
            NewParams_gougeCheck = false;
            NewParams_removeDoveTails = true;
            NewParams_writeNormal = false;
            NewParams_gougeCheckStrategy = GougeStgy.AVOID_MOTION;
            NewParams_shankClearance = 0.0;
            NewParams_useCheckSurfaces = false;
            NewParams_checkStockToLeave = 0.0;
            // This must follow the m_scUnits assignment so the four sets are created for this unit
            // value.
            SetupGougeCheckParams();
            NewParams_groupReservedMorph = 0;
            NewParams_driveGroupReservedMorph = 0;
        }

        /// <summary>
        /// Copy operator.
        /// </summary>
        public CollisionParams op_Assign(CollisionParams param)
        {
            if (param == this)
            {
                return this;
            }
            // The unit value is copied first so the rebuilt sets below are created for the
            // source's units before their values are overwritten.
            m_scUnits = param.m_scUnits;
            NewParams_gougeCheck = param.NewParams_gougeCheck;
            NewParams_removeDoveTails = param.NewParams_removeDoveTails;
            NewParams_writeNormal = param.NewParams_writeNormal;
            NewParams_gougeCheckStrategy = param.NewParams_gougeCheckStrategy;
            NewParams_shankClearance = param.NewParams_shankClearance;
            NewParams_useCheckSurfaces = param.NewParams_useCheckSurfaces;
            NewParams_checkStockToLeave = param.NewParams_checkStockToLeave;
            // The existing parameter sets are discarded here. References to the old
            // GougeCheckParameters objects held elsewhere are no longer part of this object.
            SetupGougeCheckParams();
            NewParams_groupReservedMorph = param.NewParams_groupReservedMorph;
            NewParams_driveGroupReservedMorph = param.NewParams_driveGroupReservedMorph;
            SurfaceTolerance = param.SurfaceTolerance;
            CollisionPointsLayer = param.CollisionPointsLayer;
            CollisionPointsLayerName = param.CollisionPointsLayerName;

            for (int i = 0; i < GougeCheckParams.Length; i++)
            {
                GougeCheckParams[i].op_Assign(param.GougeCheckParams[i]);
            }
            return this;
        }

        /// <summary>
        /// Restores defaults for CollisionParams and all arrays of GougeCheckParameters.
        /// </summary>
        public void RestoreDefaults()
        {
            // SurfaceTolerance, CollisionPointsLayer, CollisionPointsLayerName and m_scUnits are
            // left unchanged.
            NewParams_gougeCheck = false;
            NewParams_removeDoveTails = true;
            NewParams_writeNormal = false;
            NewParams_gougeCheckStrategy = GougeStgy.AVOID_MOTION;
            NewParams_shankClearance = 0.0;
            NewParams_useCheckSurfaces = false;
            NewParams_checkStockToLeave = 0.0;
            // This rebuilds all four parameter sets from the current unit value, replacing any
            // per-set settings made earlier.
            SetupGougeCheckParams();
            NewParams_groupReservedMorph = 0;
            NewParams_driveGroupReservedMorph = 0;
        }

        #region "Send Parameters"

        /// <summary>
        /// Clearance at the shank of the tool.
        /// </summary>
        public double ShankClearance
        {
            get 
            {
                return NewParams_shankClearance;
            }
            set
            {
                NewParams_shankClearance = value;
            }
        }

        /// <summary>
        /// True if dovetails are to be removed.
        /// </summary>
        public bool RemoveDoveTails
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                return NewParams_removeDoveTails;
            } 
            [param: MarshalAs(UnmanagedType.U1)]
            set 
            {
                NewParams_removeDoveTails =  value;
            }
        }

        /// <summary>
        /// True to perform the gouge check.
        /// </summary>
        public bool GougeCheck
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return NewParams_gougeCheck;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                NewParams_gougeCheck = value;
            }
        }

        /// <summary>
        /// True to use the check surfaces.
        /// </summary>
        public bool UseCheckSurfaces
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return NewParams_useCheckSurfaces;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                NewParams_useCheckSurfaces = value;
            }
        }

        /// <summary>
        /// General strategy for the gouge checks.
        /// </summary>
        public GougeStgy GougeCheckStrategy
        {
            get
            {
                return NewParams_gougeCheckStrategy;
            }
            set
            {
                NewParams_gougeCheckStrategy = value;
            }
        }

        /// <summary>
        /// Amount of stock to leave between the tool and the part.
        /// </summary>
        public double CheckStockToLeave
        {
            get
            {
                return NewParams_checkStockToLeave;
            }
            set
            {
                NewParams_checkStockToLeave = value;
            }
        }

        public int GroupReservedMorph
        {
            get
            {
                return NewParams_groupReservedMorph;
            }
            set
            {
                NewParams_groupReservedMorph = value;
            }
        }

        public int DriveGroupReservedMorph
        {
            get
            {
                return NewParams_driveGroupReservedMorph;
            }
            set
            {
                NewParams_driveGroupReservedMorph = value;
            }
        }

        public bool WriteNormal
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                return NewParams_writeNormal;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                NewParams_writeNormal = value;
            }
        }

        #endregion

        private void SetupGougeCheckParams()
        {
            // The array always has exactly four entries. Both copy paths rely on that length when
            // they copy sets across by index.
            GougeCheckParams = new GougeCheckParameters[4];
            for (int i = 0; i < GougeCheckParams.Length; i++)
            {
                GougeCheckParams[i] = new GougeCheckParameters(m_scUnits);
            }
        }
    }
}
