/*
 * Holds the depth-cut settings of a roughing operation: cut type, sort order, apply mode, roughing
 * and finishing pass counts and spacings, and a ramp switch. A units value is fixed at
 * construction and kept by copies, but no method here reads it. The one boolean setting also lives
 * in an integer flag word. FlagsFromParams rebuilds that word from UseRamp, and FlagsToParams
 * reads it back, so a caller that loads BoolFlags must call FlagsToParams before UseRamp reflects
 * it. Equality and assignment cover the eight settings and leave out the flag word and the units
 * value.
 */
namespace New5Axis
{
    /// <summary>
    /// Property setters store values as given, with no range checks, so a zero RoughingNumber or a
    /// negative spacing is kept exactly as set.
    /// </summary>
    public class RoughingParamsDepthCuts
    {
        public RoughingParamsDepthCuts(int scUnits)
        {
            // The units value is stored first, then every setting is reset; m_boolFlags keeps its
            // zero field default until FlagsFromParams runs.
            m_scUnits = scUnits;
            RestoreDefaults();
        }
        /// <summary>
        /// Copies every setting and the source's units value. m_boolFlags is not copied and starts
        /// at zero until FlagsFromParams runs.
        /// </summary>
        public unsafe RoughingParamsDepthCuts(RoughingParamsDepthCuts param)
        {
            this.m_scUnits = param.m_scUnits;
            this.m_cutsType = param.m_cutsType;
            this.m_depthCutsSortType = param.m_depthCutsSortType;
            this.m_applyDepthModeType = param.m_applyDepthModeType;
            this.m_roughingNumber = param.m_roughingNumber;
            this.m_roughingSpacing = param.m_roughingSpacing;
            this.m_finishingNumber = param.m_finishingNumber;
            this.m_finishingSpacing = param.m_finishingSpacing;
            this.m_useRamp = param.m_useRamp;
            return;
        }

        /// <summary>
        /// Compares the eight settings in declaration order and returns false at the first
        /// mismatch. Both spacings are doubles compared with ==, so 0.1 and a computed 0.1000000001
        /// differ, and a NaN spacing equals nothing, not even itself. m_boolFlags and m_scUnits are
        /// not compared. A null param throws when its first field is read.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool op_Equality(RoughingParamsDepthCuts param)
        {
            bool result;
            double otherFinishingSpacing;
            double ownFinishingSpacing;
            uint otherNumber;
            double otherRoughingSpacing;
            double ownRoughingSpacing;
            uint ownNumber;
            ApplyDepthModeTypes ownApplyDepthMode;
            ApplyDepthModeTypes otherApplyDepthMode;
            DepthCutsSortTypes ownSortType;
            DepthCutsSortTypes otherSortType;
            CutsTypes ownCutsType;
            CutsTypes otherCutsType;
            ownCutsType = this.m_cutsType;
            otherCutsType = param.m_cutsType;
            if (!(ownCutsType == otherCutsType))
            {
                result = false;
            }
            else
            {
                ownSortType = this.m_depthCutsSortType;
                otherSortType = param.m_depthCutsSortType;
                if (!(ownSortType == otherSortType))
                {
                    result = false;
                }
                else
                {
                    ownApplyDepthMode = this.m_applyDepthModeType;
                    otherApplyDepthMode = param.m_applyDepthModeType;
                    if (!(ownApplyDepthMode == otherApplyDepthMode))
                    {
                        result = false;
                    }
                    else
                    {
                        ownNumber = this.m_roughingNumber;
                        otherNumber = param.m_roughingNumber;
                        if (!(ownNumber == otherNumber))
                        {
                            result = false;
                        }
                        else
                        {
                            ownRoughingSpacing = this.m_roughingSpacing;
                            otherRoughingSpacing = param.m_roughingSpacing;
                            if (!(ownRoughingSpacing == otherRoughingSpacing))
                            {
                                result = false;
                            }
                            else
                            {
                                ownNumber = this.m_finishingNumber;
                                otherNumber = param.m_finishingNumber;
                                if (!(ownNumber == otherNumber))
                                {
                                    result = false;
                                }
                                else
                                {
                                    ownFinishingSpacing = this.m_finishingSpacing;
                                    otherFinishingSpacing = param.m_finishingSpacing;
                                    if (!(ownFinishingSpacing == otherFinishingSpacing))
                                    {
                                        result = false;
                                    }
                                    else
                                    {
                                        result = this.m_useRamp == param.m_useRamp;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the eight settings from param unless they already equal this object's, and
        /// returns this in both cases. m_scUnits and m_boolFlags stay as they were, so after an
        /// assignment that changes UseRamp the flag word is stale until FlagsFromParams runs.
        /// </summary>
        public RoughingParamsDepthCuts op_Assign(RoughingParamsDepthCuts param)
        {
            RoughingParamsDepthCuts result;
            // The comparison is called on param, so a null param throws here before any field of
            // this object is changed.
            if (param.op_Equality(this))
            {
                result = this;
            }
            else
            {
                this.m_cutsType = param.m_cutsType;
                this.m_depthCutsSortType = param.m_depthCutsSortType;
                this.m_applyDepthModeType = param.m_applyDepthModeType;
                this.m_roughingNumber = param.m_roughingNumber;
                this.m_roughingSpacing = param.m_roughingSpacing;
                this.m_finishingNumber = param.m_finishingNumber;
                this.m_finishingSpacing = param.m_finishingSpacing;
                this.m_useRamp = param.m_useRamp;
                result = this;
            }
            return result;
        }

        /// <summary>
        /// Loads UseRamp from bit 0 of the flag word and ignores every other bit. Example:
        /// BoolFlags 5 (binary 101) gives UseRamp true, and 4 (binary 100) gives false.
        /// </summary>
        public void FlagsToParams()
        {
            int flags;
            flags = this.m_boolFlags;
            this.m_useRamp = !((flags & 1) == 0);
            return;
        }

        public void FlagsFromParams()
        {
            // Clearing first drops any bits left by an earlier BoolFlags set, so the word ends as
            // exactly 1 when UseRamp is true and 0 otherwise.
            this.m_boolFlags = 0;
            int flags;
            if (this.m_useRamp)
            {
                flags = this.m_boolFlags;
                this.m_boolFlags = flags | 1;
            }
            return;
        }

        /// <summary>
        /// Unit-independent defaults: one roughing pass at spacing 0, no finishing passes, no ramp.
        /// m_scUnits is not read here, so no units value is needed for this reset.
        /// </summary>
        public void RestoreDefaults()
        {
            this.m_cutsType = CutsTypes.DC_IGNORE_STOCK_DEF;
            this.m_depthCutsSortType = DepthCutsSortTypes.DC_SORT_BY_SLICES;
            this.m_applyDepthModeType = ApplyDepthModeTypes.DC_APPLY_WHOLE_TP;
            this.m_roughingNumber = 1u;
            this.m_roughingSpacing = 0;
            this.m_finishingNumber = 0u;
            this.m_finishingSpacing = 0;
            this.m_useRamp = false;
            return;
        }

        public CutsTypes CutsType
        {
            get
            {
                return this.m_cutsType;
            }
            set
            {
                this.m_cutsType = value;
                return;
            }
        }

        public DepthCutsSortTypes DepthCutsSortType
        {
            get
            {
                return this.m_depthCutsSortType;
            }
            set
            {
                this.m_depthCutsSortType = value;
                return;
            }
        }

        public ApplyDepthModeTypes ApplyDepthModeType
        {
            get
            {
                return this.m_applyDepthModeType;
            }
            set
            {
                this.m_applyDepthModeType = value;
                return;
            }
        }

        public uint RoughingNumber
        {
            get
            {
                return this.m_roughingNumber;
            }
            set
            {
                this.m_roughingNumber = value;
                return;
            }
        }

        public double RoughingSpacing
        {
            get
            {
                return this.m_roughingSpacing;
            }
            set
            {
                this.m_roughingSpacing = value;
                return;
            }
        }

        public uint FinishingNumber
        {
            get
            {
                return this.m_finishingNumber;
            }
            set
            {
                this.m_finishingNumber = value;
                return;
            }
        }

        public double FinishingSpacing
        {
            get
            {
                return this.m_finishingSpacing;
            }
            set
            {
                this.m_finishingSpacing = value;
                return;
            }
        }

        public bool UseRamp
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.m_useRamp;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.m_useRamp = value;
                return;
            }
        }

        /// <summary>
        /// Raw flag word with no live link to UseRamp: setting it leaves UseRamp unchanged until
        /// FlagsToParams runs, and changing UseRamp leaves it stale until FlagsFromParams runs.
        /// </summary>
        public int BoolFlags
        {
            get
            {
                return this.m_boolFlags;
            }
            set
            {
                this.m_boolFlags = value;
                return;
            }
        }

        private CutsTypes m_cutsType;
        private DepthCutsSortTypes m_depthCutsSortType;
        private ApplyDepthModeTypes m_applyDepthModeType;
        private uint m_roughingNumber;
        private double m_roughingSpacing;
        private uint m_finishingNumber;
        private double m_finishingSpacing;
        private bool m_useRamp;
        /// <summary>
        /// Packed booleans with bit 0 as the ramp switch; neither the copy constructor nor
        /// op_Assign copies it.
        /// </summary>
        private int m_boolFlags;
        /// <summary>
        /// Written only by the constructors and never read by any member of this class.
        /// </summary>
        private int m_scUnits;

    }
}
