/*
 * Holds four plunge-roughing values (slide length, retract angle, step length and plunge height)
 * plus a units value chosen at construction. RestoreDefaults picks unit-dependent values for step
 * length and plunge height, so both constructors store the units value first, and op_Assign never
 * changes it. Unlike the depth-cut and morph-pocket settings, there is no flag word. Equality and
 * assignment cover just the four doubles.
 */
namespace New5Axis
{
    public class RoughingParamsPlunge
    {
        public RoughingParamsPlunge(int scUnits)
        {
            // This must come before RestoreDefaults, which reads m_scUnits. If the order were
            // reversed, the zero field default would always select 0.1 and 0.5.
            m_scUnits = scUnits;
            RestoreDefaults();
        }
        /// <summary>
        /// Copies all four values and copies the source's units value.
        /// </summary>
        public unsafe RoughingParamsPlunge(RoughingParamsPlunge param)
        {
            this.m_scUnits = param.m_scUnits;
            this.m_slideLength = param.m_slideLength;
            this.m_retractAngle = param.m_retractAngle;
            this.m_stepLength = param.m_stepLength;
            this.m_plungeHeight = param.m_plungeHeight;
            return;
        }

        /// <summary>
        /// Compares slide length, retract angle, step length and plunge height in that order with
        /// exact double ==, stopping at the first mismatch. A NaN in any field makes the objects
        /// unequal, even an object compared with itself. The units value is not compared, so two
        /// default objects built with different units differ only through their step length and
        /// plunge height.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool op_Equality(RoughingParamsPlunge param)
        {
            bool result;
            double ownPlungeHeight;
            double otherStepLength;
            double ownStepLength;
            double ownRetractAngle;
            double ownSlideLength;
            double otherRetractAngle;
            double otherSlideLength;
            ownSlideLength = this.m_slideLength;
            otherSlideLength = param.m_slideLength;
            if (!(ownSlideLength == otherSlideLength))
            {
                result = false;
            }
            else
            {
                ownRetractAngle = this.m_retractAngle;
                otherRetractAngle = param.m_retractAngle;
                if (!(ownRetractAngle == otherRetractAngle))
                {
                    result = false;
                }
                else
                {
                    ownStepLength = this.m_stepLength;
                    otherStepLength = param.m_stepLength;
                    if (!(ownStepLength == otherStepLength))
                    {
                        result = false;
                    }
                    else
                    {
                        ownPlungeHeight = this.m_plungeHeight;
                        result = ownPlungeHeight == param.m_plungeHeight;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Copies only when the values differ and returns this. A null param throws at the
        /// comparison, and the units value stays unchanged.
        /// </summary>
        public RoughingParamsPlunge op_Assign(RoughingParamsPlunge param)
        {
            RoughingParamsPlunge result;
            // Because the comparison is called on param, a null param throws here before any value
            // of this object is overwritten.
            if (param.op_Equality(this))
            {
                result = this;
            }
            else
            {
                this.m_slideLength = param.m_slideLength;
                this.m_retractAngle = param.m_retractAngle;
                this.m_stepLength = param.m_stepLength;
                this.m_plungeHeight = param.m_plungeHeight;
                result = this;
            }
            return result;
        }

        /// <summary>
        /// Slide length and retract angle reset to 0 in either unit system. Step length and plunge
        /// height depend on the units value: nonzero gives 2 and 5, zero gives 0.1 and 0.5.
        /// </summary>
        public unsafe void RestoreDefaults()
        {
            this.m_slideLength = 0;
            this.m_retractAngle = 0;
            if (this.m_scUnits != 0)
            {
                this.m_stepLength = 2;
                this.m_plungeHeight = 5;
            }
            else
            {
                this.m_stepLength = 0.1;
                this.m_plungeHeight = 0.5;
            }
            return;
        }

        public double StepLength
        {
            get
            {
                return this.m_stepLength;
            }
            set
            {
                this.m_stepLength = value;
                return;
            }
        }

        public double SlideLength
        {
            get
            {
                return this.m_slideLength;
            }
            set
            {
                this.m_slideLength = value;
                return;
            }
        }

        public double PlungeHeight
        {
            get
            {
                return this.m_plungeHeight;
            }
            set
            {
                this.m_plungeHeight = value;
                return;
            }
        }

        public double RetractAngle
        {
            get
            {
                return this.m_retractAngle;
            }
            set
            {
                this.m_retractAngle = value;
                return;
            }
        }

        private double m_stepLength;
        private double m_slideLength;
        private double m_plungeHeight;
        private double m_retractAngle;
        /// <summary>
        /// Set only in the constructors; RestoreDefaults is its one reader.
        /// </summary>
        private int m_scUnits;

    }
}
