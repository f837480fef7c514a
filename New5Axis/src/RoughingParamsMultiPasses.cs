/*
 * Holds the multi-pass roughing settings as plain fields with direct get and set access. Both
 * constructors fill every setting: the units constructor through RestoreDefaults, the copy
 * constructor by reading each field of the source. op_Assign calls op_Equality first and writes
 * fields only when the two objects differ. There is no packed flag word, so no conversion step is
 * needed before or after reading a value.
 */
namespace New5Axis
{
    /// <summary>
    /// Settings group for multiple passes: sort type, roughing and finishing counts with their
    /// spacings, and gradual machining. It has no flag word, and its units value is never read in
    /// this class.
    /// </summary>
    public class RoughingParamsMultiPasses
    {
        public RoughingParamsMultiPasses(int scUnits)
        {
            // The units value is stored before the reset runs, so the object is complete before
            // any setting is read.
            m_scUnits = scUnits;
            RestoreDefaults();
        }
        /// <summary>
        /// Copies every setting and copies the source's units value.
        /// </summary>
        public unsafe RoughingParamsMultiPasses(RoughingParamsMultiPasses param)
        {
            // A null param throws on this first read, before any field of the new object has been
            // set.
            this.m_scUnits = param.m_scUnits;
            this.m_multiPassesSortType = param.m_multiPassesSortType;
            this.m_roughingNumber = param.m_roughingNumber;
            this.m_finishingNumber = param.m_finishingNumber;
            this.m_roughingSpacing = param.m_roughingSpacing;
            this.m_finishingSpacing = param.m_finishingSpacing;
            this.m_gradualMachining = param.m_gradualMachining;
            return;
        }

        /// <summary>
        /// Compares sort type, counts, spacings and gradual machining in that order, with exact
        /// equality for the doubles. The first difference returns false.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool op_Equality(RoughingParamsMultiPasses param)
        {
            bool result;
            // Gradual machining is held as a double, not a bool, so it takes part in the exact
            // double comparison like the spacings.
            double otherGradual;
            double ownGradual;
            double otherFinishingSpacing;
            double ownFinishingSpacing;
            double otherRoughingSpacing;
            double ownRoughingSpacing;
            // One pair of locals serves both counts: it holds the roughing numbers first and is
            // then reused for the finishing numbers.
            uint ownNumber;
            uint otherNumber;
            MultiPassesSortTypes ownSortType;
            MultiPassesSortTypes otherSortType;
            ownSortType = this.m_multiPassesSortType;
            otherSortType = param.m_multiPassesSortType;
            // The enum values are compared by their underlying numbers, so two names that share a
            // number count as equal.
            if (!(ownSortType == otherSortType))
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
                    ownNumber = this.m_finishingNumber;
                    otherNumber = param.m_finishingNumber;
                    // For example, with roughing counts 1 and 1 but finishing counts 0 and 2, this
                    // check returns false before any spacing is read.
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
                            ownFinishingSpacing = this.m_finishingSpacing;
                            otherFinishingSpacing = param.m_finishingSpacing;
                            if (!(ownFinishingSpacing == otherFinishingSpacing))
                            {
                                result = false;
                            }
                            else
                            {
                                ownGradual = this.m_gradualMachining;
                                otherGradual = param.m_gradualMachining;
                                // Under double equality NaN never equals NaN, so an object holding
                                // NaN in any double field does not compare equal even to itself.
                                if (!(ownGradual == otherGradual))
                                {
                                    result = false;
                                }
                                else
                                {
                                    // Reached only when all six settings match.
                                    result = true;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Copies only when the settings differ and returns this. A null param throws at the
        /// comparison, and m_scUnits is not reassigned.
        /// </summary>
        public RoughingParamsMultiPasses op_Assign(RoughingParamsMultiPasses param)
        {
            RoughingParamsMultiPasses result;
            // When param is this same object, the comparison is true unless a double field holds
            // NaN, so nothing is written.
            if (param.op_Equality(this))
            {
                result = this;
            }
            else
            {
                // Values are copied without checks, so a count of 0 or a negative spacing passes
                // through unchanged.
                this.m_multiPassesSortType = param.m_multiPassesSortType;
                this.m_roughingNumber = param.m_roughingNumber;
                this.m_finishingNumber = param.m_finishingNumber;
                this.m_roughingSpacing = param.m_roughingSpacing;
                this.m_finishingSpacing = param.m_finishingSpacing;
                this.m_gradualMachining = param.m_gradualMachining;
                result = this;
            }
            return result;
        }

        /// <summary>
        /// Unit-independent defaults: one roughing pass, no finishing passes, and all spacings and
        /// gradual machining set to 0.
        /// </summary>
        public void RestoreDefaults()
        {
            // Every default is a fixed constant, so two objects reset here compare equal whatever
            // units value they hold.
            this.m_multiPassesSortType = MultiPassesSortTypes.MC_SORT_BY_SLICES;
            this.m_roughingNumber = 1u;
            this.m_finishingNumber = 0u;
            this.m_roughingSpacing = 0;
            this.m_finishingSpacing = 0;
            this.m_gradualMachining = 0;
            return;
        }

        /// <summary>
        /// The setters store any value unchecked; only the uint type keeps the pass counts from
        /// being negative.
        /// </summary>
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

        /// <summary>
        /// Stored without a range check, so the caller must keep the spacing meaningful.
        /// </summary>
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

        public MultiPassesSortTypes MultiPassesSortType
        {
            get
            {
                return this.m_multiPassesSortType;
            }
            set
            {
                this.m_multiPassesSortType = value;
                return;
            }
        }

        /// <summary>
        /// Compared exactly as a double in op_Equality, so tiny rounding differences make two
        /// objects unequal.
        /// </summary>
        public double GradualMachining
        {
            get
            {
                return this.m_gradualMachining;
            }
            set
            {
                this.m_gradualMachining = value;
                return;
            }
        }

        private uint m_roughingNumber;
        private double m_roughingSpacing;
        private uint m_finishingNumber;
        private double m_finishingSpacing;
        private MultiPassesSortTypes m_multiPassesSortType;
        private double m_gradualMachining;
        /// <summary>
        /// Set only by the two constructors and never changed by op_Assign, so an assigned object
        /// keeps its own units value.
        /// </summary>
        private int m_scUnits;

    }
}
