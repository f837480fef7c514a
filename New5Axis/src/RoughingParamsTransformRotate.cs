namespace New5Axis
{
    ///<summary>
    /// <para>The RoughingParamsTransformRotate class consists of parameters required for Transform/Rotate Roughing.</para>
    /// </summary>
    public class RoughingParamsTransformRotate
    {
        /// <summary>
        /// The copy constructor, op_Equality, op_Inequality, op_Assign and RestoreDefaults each
        /// list every field by hand. A new field has to be added to all five, or copies and
        /// comparisons will silently ignore it.
        /// </summary>
        private TransformOrientationTypes m_transformOrientationType;
        private TransformSortTypes m_transformSortType;
        private StockApplyStageTypes m_stockApplyStageType;
        private LinkApplyStageTypes m_linkApplyStageType;
        private double m_rotationAxisDirectionX;
        private double m_rotationAxisDirectionY;
        private double m_rotationAxisDirectionZ;
        private double m_rotationAxisBasePointX;
        private double m_rotationAxisBasePointY;
        private double m_rotationAxisBasePointZ;
        private double m_steps;
        private double m_startAngle;
        private double m_rotationAngle;
        private double m_startDistance;
        private double m_stepoverDistance;
        private double m_rotatedToolpathPercent;
        /// <summary>
        /// The unit system. The copy constructor copies it.
        /// </summary>
        private int m_scUnits;

        public RoughingParamsTransformRotate(int scUnits)
        {
            m_scUnits = scUnits;
            RestoreDefaults();
        }
        ///<summary>
        /// <para>Copy constructor of the RoughingParamsTransformRotate class.</para>
        /// <returns>Copied RoughingParamsTransformRotate</returns>
        /// <para><b>Example:</b> RoughingParamsTransformRotate newParam = new RoughingParamsTransformRotate(param);</para>
        /// </summary>
        unsafe public RoughingParamsTransformRotate(RoughingParamsTransformRotate param)
        {
            // The units value is copied from the source.
            m_scUnits = param.m_scUnits;
            m_transformOrientationType = param.m_transformOrientationType;
            m_transformSortType = param.m_transformSortType;
            m_stockApplyStageType = param.m_stockApplyStageType;
            m_linkApplyStageType = param.m_linkApplyStageType;
            m_rotationAxisDirectionX = param.m_rotationAxisDirectionX;
            m_rotationAxisDirectionY = param.m_rotationAxisDirectionY;
            m_rotationAxisDirectionZ = param.m_rotationAxisDirectionZ;
            m_rotationAxisBasePointX = param.m_rotationAxisBasePointX;
            m_rotationAxisBasePointY = param.m_rotationAxisBasePointY;
            m_rotationAxisBasePointZ = param.m_rotationAxisBasePointZ;
            m_steps = param.m_steps;
            m_startAngle = param.m_startAngle;
            m_rotationAngle = param.m_rotationAngle;
            m_startDistance = param.m_startDistance;
            m_stepoverDistance = param.m_stepoverDistance;
            m_rotatedToolpathPercent = param.m_rotatedToolpathPercent;
        }

        /// <summary>
        ///	<para>Determines if the calling RoughingParamsTransformRotate object is equal to another RoughingParamsTransformRotate object.</para>
        /// </summary>
        /// <returns>Returns True if the objects have the same data members and False if they are not.</returns>
        /// <para><b> Example:</b> bEqual = param1.op_Equality(param2);</para>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool op_Equality( RoughingParamsTransformRotate param )
        {
            // The doubles are compared with exact ==, so two values that differ only by rounding
            // count as unequal. A field holding NaN never equals itself, so such an object is
            // unequal even to itself. The units value is not part of the comparison.
            if ( TransformOrientationType == param.TransformOrientationType &&
                TransformSortType == param.TransformSortType &&
                StockApplyStageType == param.StockApplyStageType &&
                LinkApplyStageType == param.LinkApplyStageType &&
                RotationAxisDirectionX == param.RotationAxisDirectionX &&
                RotationAxisDirectionY == param.RotationAxisDirectionY &&
                RotationAxisDirectionZ == param.RotationAxisDirectionZ &&
                RotationAxisBasePointX == param.RotationAxisBasePointX &&
                RotationAxisBasePointY == param.RotationAxisBasePointY &&
                RotationAxisBasePointZ == param.RotationAxisBasePointZ &&
                Steps == param.Steps &&
                StartAngle == param.StartAngle &&
                RotationAngle == param.RotationAngle &&
                StartDistance == param.StartDistance &&
                StepoverDistance == param.StepoverDistance &&
                RotatedToolpathPercent == param.RotatedToolpathPercent )
                return ( true );
            else
                return ( false );
        }
        /// <summary>
        ///	<para>Determines if the calling RoughingParamsTransformRotate object is not equal to another RoughingParamsTransformRotate object.</para>
        /// </summary>
        /// <returns>Returns True if the objects do not have the same data members and False if they are the same.</returns>
        /// <para><b> Example:</b> bNotEqual = param1.op_Inequality(param2);</para>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool op_Inequality( RoughingParamsTransformRotate param )
        {
            // This is the exact negation of op_Equality, written out again rather than calling it.
            // Both condition lists must change together, or an object could be both equal and not
            // equal.
            if ( TransformOrientationType == param.TransformOrientationType &&
                TransformSortType == param.TransformSortType &&
                StockApplyStageType == param.StockApplyStageType &&
                LinkApplyStageType == param.LinkApplyStageType &&
                RotationAxisDirectionX == param.RotationAxisDirectionX &&
                RotationAxisDirectionY == param.RotationAxisDirectionY &&
                RotationAxisDirectionZ == param.RotationAxisDirectionZ &&
                RotationAxisBasePointX == param.RotationAxisBasePointX &&
                RotationAxisBasePointY == param.RotationAxisBasePointY &&
                RotationAxisBasePointZ == param.RotationAxisBasePointZ &&
                Steps == param.Steps &&
                StartAngle == param.StartAngle &&
                RotationAngle == param.RotationAngle &&
                StartDistance == param.StartDistance &&
                StepoverDistance == param.StepoverDistance &&
                RotatedToolpathPercent == param.RotatedToolpathPercent )
                return ( false );
            else
                return ( true );
        }
        /// <summary>
        ///	<para>Sets the calling RoughingParamsTransformRotate object equal to another RoughingParamsTransformRotate object.</para>
        /// <returns>Returns the calling object</returns>
        /// </summary>
        /// <para><b> Example:</b> param3.op_Assign(param1);</para>
        public RoughingParamsTransformRotate op_Assign( RoughingParamsTransformRotate param )
        {
            // When every compared field already matches, the method returns early and nothing is
            // written. This also covers assigning an object to itself. A null param throws
            // NullReferenceException here, before any field changes.
            if ( param.op_Equality( this ) )
                return ( this );

            // The units value is not assigned, so the target keeps the units value it was built
            // with.
            m_transformOrientationType = param.m_transformOrientationType;
            m_transformSortType = param.m_transformSortType;
            m_stockApplyStageType = param.m_stockApplyStageType;
            m_linkApplyStageType = param.m_linkApplyStageType;
            m_rotationAxisDirectionX = param.m_rotationAxisDirectionX;
            m_rotationAxisDirectionY = param.m_rotationAxisDirectionY;
            m_rotationAxisDirectionZ = param.m_rotationAxisDirectionZ;
            m_rotationAxisBasePointX = param.m_rotationAxisBasePointX;
            m_rotationAxisBasePointY = param.m_rotationAxisBasePointY;
            m_rotationAxisBasePointZ = param.m_rotationAxisBasePointZ;
            m_steps = param.m_steps;
            m_startAngle = param.m_startAngle;
            m_rotationAngle = param.m_rotationAngle;
            m_startDistance = param.m_startDistance;
            m_stepoverDistance = param.m_stepoverDistance;
            m_rotatedToolpathPercent = param.m_rotatedToolpathPercent;
            return ( this );
        }

        ///<summary>
        /// <para>Sets all of the parameters back to the defaults.</para>
        /// <para><b>Example:</b> param.RestoreDefaults();</para>
        /// </summary>
        
        public void RestoreDefaults()
        {
            // The unit system is not read here, so StepoverDistance defaults to 0 in every unit
            // system.
            m_transformOrientationType = TransformOrientationTypes.OR_AxisX;
            m_transformSortType = TransformSortTypes.TPR_SORT_BY_PASSES;
            m_stockApplyStageType = StockApplyStageTypes.TPR_APPLY_STOCK_AFTER_ROTATION;
            m_linkApplyStageType = LinkApplyStageTypes.TPR_LINK_AFTER_ROTATE;
            // The default direction (0, 0, 1) is the unit Z vector, and the default base point is
            // the origin.
            m_rotationAxisDirectionX = 0;
            m_rotationAxisDirectionY = 0;
            m_rotationAxisDirectionZ = 1;
            m_rotationAxisBasePointX = 0;
            m_rotationAxisBasePointY = 0;
            m_rotationAxisBasePointZ = 0;
            // Steps is a double, so it can hold fractional values even though the default is
            // whole.
            m_steps = 4;
            m_startAngle = 0;
            m_rotationAngle = 90;
            m_startDistance = 0;
            m_stepoverDistance = 0;
            // RotatedToolpathPercent defaults to 50, in the same 0 to 100 percent scale that its
            // description uses.
            m_rotatedToolpathPercent = 50;
        }

        ///<summary>
        /// <para>path orientation</para>
        ///<para>OR_AxisX - rotate machine around X axis</para>
        ///<para>OR_AxisY - rotate machine around Y axis</para>
        ///<para>OR_AxisZ - rotate machine around Z axis</para>
        ///<para>OR_UserViewPlane - rotate machine around the axis going through the basepoint of the rotation axis where one rotation axis is perpendicular to the current viewplane(XZ, XY or YZ)</para>
        ///<para>OR_UserAxis - rotate around user-defined axis</para>
        ///<para>OR_ToolAxis - rotate around tool axis</para>
        /// </summary>
        
        public TransformOrientationTypes TransformOrientationType
        {
            get
            {
                return ( m_transformOrientationType );
            }
            // This setter and all the others below store the value unchanged. There is no check of
            // range or consistency between fields.
            set { m_transformOrientationType = value; }
        }

        ///<summary>
        /// <para>rotation priority</para>
        ///<para>TPR_SORT_BY_PASSES - finish current pass on all Axis positions before switching to the next pass</para>
        ///<para>TPR_SORT_BY_AXIS - finish current Axis position before moving on to the next Axis position</para>
        /// </summary>

        public TransformSortTypes TransformSortType
        {
            get
            {
                return ( m_transformSortType );
            }
            set { m_transformSortType = value; }
        }

        ///<summary>
        /// <para>apply stock stage (this parameter can be seen on the Link Tab - Stock Options)</para>
        ///<para>TPR_APPLY_STOCK_BEFORE_ROTATION - apply stock before rotation stage</para>
        ///<para>TPR_APPLY_STOCK_AFTER_ROTATION - apply stock after rotation stage</para>
        /// </summary>

        public StockApplyStageTypes StockApplyStageType
        {
            get
            {
                return ( m_stockApplyStageType );
            }
            set { m_stockApplyStageType = value; }
        }

        ///<summary>
        /// <para>apply linking stage (this parameter can be seen on the Link Tab)</para>
        ///<para>TPR_LINK_BEFORE_ROTATE - link by foot</para>
        ///<para>TPR_LINK_AFTER_ROTATE - link by head</para>
        /// </summary>

        public LinkApplyStageTypes LinkApplyStageType
        {
            get
            {
                return ( m_linkApplyStageType );
            }
            set { m_linkApplyStageType = value; }
        }

        ///<summary>
        /// <para>Direction X of User Axis (This parameter can be seen under rotation axis)</para>
        /// </summary>

        public double RotationAxisDirectionX
        {
            get
            {
                return ( m_rotationAxisDirectionX );
            }
            // The direction components are stored as given. They are not normalised, and (0, 0, 0)
            // is accepted.
            set { m_rotationAxisDirectionX = value; }
        }

        ///<summary>
        /// <para>Direction Y of User Axis (This parameter can be seen under rotation axis)</para>
        /// </summary>

        public double RotationAxisDirectionY
        {
            get
            {
                return ( m_rotationAxisDirectionY );
            }
            set { m_rotationAxisDirectionY = value; }
        }

        ///<summary>
        /// <para>Direction Z of User Axis (This parameter can be seen under rotation axis)</para>
        /// </summary>

        public double RotationAxisDirectionZ
        {
            get
            {
                return ( m_rotationAxisDirectionZ );
            }
            set { m_rotationAxisDirectionZ = value; }
        }

        ///<summary>
        /// <para>User Axis X base point (X coordinate of the axis pivot)</para>
        /// </summary>

        public double RotationAxisBasePointX
        {
            get
            {
                return ( m_rotationAxisBasePointX );
            }
            set { m_rotationAxisBasePointX = value; }
        }

        ///<summary>
        /// <para>User Axis Y base point (Y coordinate of the axis pivot)</para>
        /// </summary>

        public double RotationAxisBasePointY
        {
            get
            {
                return ( m_rotationAxisBasePointY );
            }
            set { m_rotationAxisBasePointY = value; }
        }

        ///<summary>
        /// <para>User Axis Z base point (Z coordinate of the axis pivot)</para>
        /// </summary>

        public double RotationAxisBasePointZ
        {
            get
            {
                return ( m_rotationAxisBasePointZ );
            }
            set { m_rotationAxisBasePointZ = value; }
        }

        ///<summary>
        /// <para>rotation steps (this parameter can be located to the right of the 'Rotation Angle' box)</para>
        /// </summary>

        public double Steps
        {
            get
            {
                return ( m_steps );
            }
            set { m_steps = value; }
        }

        ///<summary>
        /// <para>start angle (this parameter can be located to the right of the 'Rotation Angle' box)</para>
        /// </summary>

        public double StartAngle
        {
            get
            {
                return ( m_startAngle );
            }
            set { m_startAngle = value; }
        }

        ///<summary>
        /// <para>rotation angle (this parameter can be located in the 'Rotation Axis' box)</para>
        /// </summary>

        public double RotationAngle
        {
            get
            {
                return ( m_rotationAngle );
            }
            set { m_rotationAngle = value; }
        }

        ///<summary>
        /// <para>start distance (this parameter can be located to the right of the 'Rotation Angle' box)</para>
        /// </summary>

        public double StartDistance
        {
            get
            {
                return ( m_startDistance );
            }
            set { m_startDistance = value; }
        }

        ///<summary>
        /// <para>stepover distance (this parameter can be located to the right of the 'Rotation Angle' box)</para>
        /// </summary>

        public double StepoverDistance
        {
            get
            {
                return ( m_stepoverDistance );
            }
            set { m_stepoverDistance = value; }
        }

        ///<summary>
        /// <para>remove percent - remove the end percent of each toolpath (this parameter is only enabled when the 'Rotate About Z-Axis' parameter is checked)</para>
        /// </summary>

        public double RotatedToolpathPercent
        {
            get
            {
                return ( m_rotatedToolpathPercent );
            }
            // The value is not clamped, so values outside 0 to 100 are kept as entered.
            set { m_rotatedToolpathPercent = value; }
        }
    }
}
