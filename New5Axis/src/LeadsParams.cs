/*
 * Holds lead settings: a lead type, an axis orientation, a height, a width and a length with a
 * flag beside them, an arc sweep, an arc-over-tool diameter value and a maximum angle change. Only
 * the int constructor makes width and length depend on an argument. The parameterless constructor
 * and RestoreDefaults set both to 1, and all three agree on the other seven fields. op_Assign
 * calls op_Equality first and copies only when the two instances differ; both branches return
 * this.
 */
using System.Runtime.InteropServices;
using New5Axis;

namespace New5Axis
{
	public class LeadsParams
	{
		private LeadsParamsTypes leadsParamType;

		private LeadsParamsAxisOrientationTypes axisOrientation;

		private double height;

		private bool useWidthLength;

		private double width;

		private double length;

		private int arcSweep;

		private int arcDiaOverToolDia;

		private double maxAngleChange;

		public LeadsParams(LeadsParams param)
		{
			this.leadsParamType = param.leadsParamType;
			this.axisOrientation = param.axisOrientation;
			this.height = param.height;
			this.useWidthLength = param.useWidthLength;
			this.arcSweep = param.arcSweep;
			this.arcDiaOverToolDia = param.arcDiaOverToolDia;
			this.maxAngleChange = param.maxAngleChange;
			this.width = param.width;
			this.length = param.length;
		}

		/// <summary>
		/// Any nonzero scUnits gives a width and length of 20, and zero gives 1. For example,
		/// scUnits 1 yields 20 and 20, and scUnits 0 yields 1 and 1. The other seven fields match
		/// the parameterless constructor.
		/// </summary>
		public LeadsParams(int scUnits)
		{
			this.leadsParamType = LeadsParamsTypes.TANGENTIAL_ARC;
			this.axisOrientation = LeadsParamsAxisOrientationTypes.FIXED;
			this.height = 0;
			this.useWidthLength = false;
			this.arcSweep = 90;
			this.arcDiaOverToolDia = 200;
			this.maxAngleChange = 4;
			if (scUnits != 0)
			{
				this.width = 20;
				this.length = 20;
			}
			else
			{
				this.width = 1;
				this.length = 1;
			}
		}

		public LeadsParams()
		{
			this.leadsParamType = LeadsParamsTypes.TANGENTIAL_ARC;
			this.axisOrientation = LeadsParamsAxisOrientationTypes.FIXED;
			this.height = 0;
			this.useWidthLength = false;
			this.arcSweep = 90;
			this.arcDiaOverToolDia = 200;
			this.maxAngleChange = 4;
			this.width = 1;
			this.length = 1;
		}

		/// <summary>
		/// The copy is skipped when param already equals this, which covers self-assignment. Either
		/// way this is returned, so calls can be chained. A null param throws
		/// NullReferenceException at the op_Equality call.
		/// </summary>
		public LeadsParams op_Assign(LeadsParams param)
		{
			LeadsParams leadsParam;
			if (!param.op_Equality(this))
			{
				this.leadsParamType = param.leadsParamType;
				this.axisOrientation = param.axisOrientation;
				this.height = param.height;
				this.useWidthLength = param.useWidthLength;
				this.arcSweep = param.arcSweep;
				this.arcDiaOverToolDia = param.arcDiaOverToolDia;
				this.maxAngleChange = param.maxAngleChange;
				this.width = param.width;
				this.length = param.length;
				leadsParam = this;
			}
			else
			{
				leadsParam = this;
			}
			return leadsParam;
		}

		/// <summary>
		/// Compares all nine fields with exact ==, so doubles that differ only by rounding count as
		/// different. A NaN in height, width, length or maxAngleChange makes the result false even
		/// against the same instance. The U1 marshalling passes the bool across interop as one
		/// byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool op_Equality(LeadsParams param)
		{
			return this.leadsParamType == param.leadsParamType
				&& this.axisOrientation == param.axisOrientation
				&& this.height == param.height
				&& this.useWidthLength == param.useWidthLength
				&& this.arcSweep == param.arcSweep
				&& this.arcDiaOverToolDia == param.arcDiaOverToolDia
				&& this.maxAngleChange == param.maxAngleChange
				&& this.width == param.width
				&& this.length == param.length;
		}

		/// <summary>
		/// Resets to the parameterless constructor's values, so width and length return to 1 even
		/// on an object built with a nonzero scUnits.
		/// </summary>
		public void RestoreDefaults()
		{
			this.leadsParamType = LeadsParamsTypes.TANGENTIAL_ARC;
			this.axisOrientation = LeadsParamsAxisOrientationTypes.FIXED;
			this.height = 0;
			this.useWidthLength = false;
			this.arcSweep = 90;
			this.arcDiaOverToolDia = 200;
			this.maxAngleChange = 4;
			this.width = 1;
			this.length = 1;
		}

		public int ArcDiaOverToolDia
		{
			get
			{
				return this.arcDiaOverToolDia;
			}
			set
			{
				this.arcDiaOverToolDia = value;
			}
		}

		public int ArcSweep
		{
			get
			{
				return this.arcSweep;
			}
			set
			{
				this.arcSweep = value;
			}
		}

		public double Height
		{
			get
			{
				return this.height;
			}
			set
			{
				this.height = value;
			}
		}

		public double Length
		{
			get
			{
				return this.length;
			}
			set
			{
				this.length = value;
			}
		}

		public LeadsParamsAxisOrientationTypes LeadsParamsAxisOrientation
		{
			get
			{
				return this.axisOrientation;
			}
			set
			{
				this.axisOrientation = value;
			}
		}

		public double MaxAngleChange
		{
			get
			{
				return this.maxAngleChange;
			}
			set
			{
				this.maxAngleChange = value;
			}
		}

		public double Width
		{
			get
			{
				return this.width;
			}
			set
			{
				this.width = value;
			}
		}

		public bool UseWidthLength
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.useWidthLength;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.useWidthLength = value;
			}
		}

		public LeadsParamsTypes LeadsParam
		{
			get
			{
				return this.leadsParamType;
			}
			set
			{
				this.leadsParamType = value;
			}
		}
	}
}
