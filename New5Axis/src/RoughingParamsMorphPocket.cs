/*
 * Holds the morph-pocket settings of a roughing operation: pocket area type, inside-to-outside
 * direction, step-over, number of cuts and a spiral switch. The units value given at construction
 * picks the step-over default in RestoreDefaults, so both constructors set it first, and op_Assign
 * leaves it alone. The two boolean settings also travel through an integer flag word, with bit 0
 * for inside-to-outside and bit 1 for spiral machining. FlagsFromParams packs them and
 * FlagsToParams unpacks them, and neither runs on its own when a property or BoolFlags is set.
 */
namespace New5Axis
{
    public class RoughingParamsMorphPocket
    {
        public RoughingParamsMorphPocket(int scUnits)
        {
            // This must come before RestoreDefaults, which reads m_scUnits to choose the
            // step-over. If the order were reversed, the zero field default would always select
            // 0.1.
            m_scUnits = scUnits;
            RestoreDefaults();
        }
        /// <summary>
        /// Copies every setting and copies the source's units value. m_boolFlags is not copied
        /// and starts at zero.
        /// </summary>
        public unsafe RoughingParamsMorphPocket(RoughingParamsMorphPocket param)
        {
            this.m_scUnits = param.m_scUnits;
            this.m_pocketAreaType = param.m_pocketAreaType;
            this.m_insideToOutsideFlag = param.m_insideToOutsideFlag;
            this.m_stepOver = param.m_stepOver;
            this.m_numberOfCuts = param.m_numberOfCuts;
            this.m_spiralMachining = param.m_spiralMachining;
            return;
        }

        /// <summary>
        /// Exact field-by-field comparison that stops at the first difference. NumberOfCuts is a
        /// double, so it is compared exactly as well. The flag word and the units value are not
        /// compared.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool op_Equality(RoughingParamsMorphPocket param)
        {
            bool result;
            double otherNumberOfCuts;
            double ownNumberOfCuts;
            double otherStepOver;
            double ownStepOver;
            bool otherInsideToOutside;
            bool ownInsideToOutside;
            PocketAreaTypes ownPocketAreaType;
            PocketAreaTypes otherPocketAreaType;
            ownPocketAreaType = this.m_pocketAreaType;
            otherPocketAreaType = param.m_pocketAreaType;
            if (!(ownPocketAreaType == otherPocketAreaType))
            {
                result = false;
            }
            else
            {
                ownInsideToOutside = this.m_insideToOutsideFlag;
                otherInsideToOutside = param.m_insideToOutsideFlag;
                if (!(ownInsideToOutside == otherInsideToOutside))
                {
                    result = false;
                }
                else
                {
                    ownStepOver = this.m_stepOver;
                    otherStepOver = param.m_stepOver;
                    if (!(ownStepOver == otherStepOver))
                    {
                        result = false;
                    }
                    else
                    {
                        ownNumberOfCuts = this.m_numberOfCuts;
                        otherNumberOfCuts = param.m_numberOfCuts;
                        if (!(ownNumberOfCuts == otherNumberOfCuts))
                        {
                            result = false;
                        }
                        else
                        {
                            result = this.m_spiralMachining == param.m_spiralMachining;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Copies settings only when they differ and returns this. The units value and flag word
        /// are left unchanged, and a null param throws at the comparison.
        /// </summary>
        public RoughingParamsMorphPocket op_Assign(RoughingParamsMorphPocket param)
        {
            RoughingParamsMorphPocket result;
            // The comparison runs on param, so both the null check and the equality test happen
            // before any field of this object changes.
            if (param.op_Equality(this))
            {
                result = this;
            }
            else
            {
                this.m_pocketAreaType = param.m_pocketAreaType;
                this.m_insideToOutsideFlag = param.m_insideToOutsideFlag;
                this.m_stepOver = param.m_stepOver;
                this.m_numberOfCuts = param.m_numberOfCuts;
                this.m_spiralMachining = param.m_spiralMachining;
                result = this;
            }
            return result;
        }

        /// <summary>
        /// Reads bit 0 into InsideToOutsideFlag and bit 1 into SpiralMachining. Higher bits are
        /// ignored, and PocketAreaType, StepOver and NumberOfCuts are untouched. Example: 2 gives
        /// inside-to-outside false and spiral true, and 3 sets both true.
        /// </summary>
        public void FlagsToParams()
        {
            byte spiralBit;
            int flags;
            flags = this.m_boolFlags;
            this.m_insideToOutsideFlag = !((flags & 1) == 0);
            // Bit 1 passes through a 0 or 1 byte before becoming a bool, which gives the same
            // result as testing the bit directly.
            if ((this.m_boolFlags & 2) == 0)
            {
                spiralBit = 0;
            }
            else
            {
                spiralBit = 1;
            }
            this.m_spiralMachining = spiralBit != 0;
            return;
        }

        public void FlagsFromParams()
        {
            // Starting from zero drops bits left by an earlier BoolFlags set. Example: with the
            // defaults (inside-to-outside true, spiral false) the word becomes 1, and with both
            // true it becomes 3.
            this.m_boolFlags = 0;
            int spiralFlags;
            int insideFlags;
            if (this.m_insideToOutsideFlag)
            {
                insideFlags = this.m_boolFlags;
                this.m_boolFlags = insideFlags | 1;
            }
            if (this.m_spiralMachining)
            {
                spiralFlags = this.m_boolFlags;
                this.m_boolFlags = spiralFlags | 2;
            }
            return;
        }

        /// <summary>
        /// The step-over default depends on the units value: a nonzero value gives 3, zero gives
        /// 0.1.
        /// </summary>
        public unsafe void RestoreDefaults()
        {
            this.m_pocketAreaType = PocketAreaTypes.MP_FULL;
            this.m_insideToOutsideFlag = true;
            // Any nonzero units value takes the first branch, not just 1.
            if (this.m_scUnits != 0)
            {
                this.m_stepOver = 3;
            }
            else
            {
                this.m_stepOver = 0.1;
            }
            // NumberOfCuts and the spiral switch reset the same way whatever the units value.
            this.m_numberOfCuts = 0;
            this.m_spiralMachining = false;
            return;
        }

        public bool InsideToOutsideFlag
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.m_insideToOutsideFlag;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.m_insideToOutsideFlag = value;
                return;
            }
        }

        public double StepOver
        {
            get
            {
                return this.m_stepOver;
            }
            set
            {
                this.m_stepOver = value;
                return;
            }
        }

        public PocketAreaTypes PocketAreaType
        {
            get
            {
                return this.m_pocketAreaType;
            }
            set
            {
                this.m_pocketAreaType = value;
                return;
            }
        }

        public double NumberOfCuts
        {
            get
            {
                return this.m_numberOfCuts;
            }
            set
            {
                this.m_numberOfCuts = value;
                return;
            }
        }

        public bool SpiralMachining
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.m_spiralMachining;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.m_spiralMachining = value;
                return;
            }
        }

        /// <summary>
        /// Raw word; setting it alone changes neither boolean until FlagsToParams runs, and
        /// changing either boolean leaves it stale until FlagsFromParams runs.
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

        private bool m_insideToOutsideFlag;
        private double m_stepOver;
        private PocketAreaTypes m_pocketAreaType;
        private double m_numberOfCuts;
        private bool m_spiralMachining;
        /// <summary>
        /// Not copied by the copy constructor or op_Assign, and not compared by op_Equality.
        /// </summary>
        private int m_boolFlags;
        /// <summary>
        /// Read only by RestoreDefaults; op_Assign keeps this object's own value.
        /// </summary>
        private int m_scUnits;

    }
}
