/*
 * Holds three kinds of helpers. The first are callbacks for native-layout records: they either
 * forward the release or copy of a record to another routine or take no action. The second are
 * one-line initializers that fill static fields from other statics: doubled, halved or negated
 * values, degree/radian factors, squares, and plain copies. The third are GCHandle wrappers that
 * let native structs hold a managed object: MachParams, ToolParams or a message string. The
 * wrappers are used in order: allocate the handle, set and get its target, then free it. The rest
 * drives module load and unload: LoadModuleProtected stores a failure message, counts the domain
 * as active and initializes, while the unload paths decrement that count and uninitialize the
 * default domain when it reaches zero.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using cadcam;
using mappedFile;
using misc;
using NativeLayout;
using Support;
using ToolDisplay;

internal partial class Module1
{
	internal static unsafe void ReleaseOk(OkRecord* e)
	{
	}

	internal static unsafe void ReleaseOkAlt(OkRecord* e)
	{
	}

	internal static unsafe void ReleaseOkWithHandle(OkRecord* e, HandleRecord* f)
	{
	}

	internal static unsafe void ReleaseLog(LogRecord* e)
	{
		// The record pointer is handed on unchanged, so the record's contents are disposed by
		// ReleaseLogContents.
		ReleaseLogContents(e);
	}

	/// <summary>
	/// Only the node pointer is kept; it is written as a 64-bit value into the first eight bytes of
	/// e, and the list argument is not stored. Returning e lets the caller use the iterator in the
	/// same expression.
	/// </summary>
	internal static unsafe MapIterator* InitMapIterator(MapIterator* e, MapNodeList._Node* _Pnode, MapList* _Plist)
	{
		*(long*)e = (long)_Pnode;
		return e;
	}

	internal static unsafe void ReleaseDataRecord(DataRecordHandler* e, DataRecord* data, mwstring* unusedText, uint* unusedValue)
	{
		// Only the payload reached through GetRecordPayload is released; the handler, text and
		// value arguments are never read.
		ReleasePayload(GetRecordPayload(data));
	}

	internal static unsafe void ReleaseOperation(OperationRecord* e)
	{
		// Forwards to ReleaseOperationContents with the same pointer.
		ReleaseOperationContents(e);
	}

	internal static unsafe void ReleaseDataRecordAlt(DataRecordHandlerAlt* e, DataRecord* data, mwstring* unusedText, uint* unusedValue)
	{
		// Same path as ReleaseDataRecord, but the payload goes to ReleasePayloadAlt instead of
		// ReleasePayload.
		ReleasePayloadAlt(GetRecordPayload(data));
	}

	internal static unsafe void ReleaseVector(VectorBase* e)
	{
		// The vector base is reinterpreted as a VectorProxy so TidyVector can work on it; this
		// relies on both types sharing the same leading layout.
		TidyVector((VectorProxy*)e);
	}

	internal static unsafe void ReleaseListNode(ListNodeAllocator* e, ListNodeList._Node* _Ptr, ulong count)
	{
		// Exactly one delete is done on _Ptr whatever count holds.
		delete(_Ptr);
	}

	/// <summary>
	/// Same scheme as InitMapIterator: the node pointer fills the first eight bytes of the
	/// iterator, and the container argument is ignored.
	/// </summary>
	internal static unsafe ListIterator* InitListIterator(ListIterator* e, ListNodeList._Node* _Pnode, ListContainer* _Plist)
	{
		*(long*)e = (long)_Pnode;
		return e;
	}

	internal static unsafe void AssignStringBuffer(AllocatorTypeA* _Alval, StringBuffer* _Pdest, StringBuffer* _Src)
	{
		// The allocator is not used; CopyStringBuffer does the whole assignment from _Src into
		// _Pdest.
		CopyStringBuffer(_Pdest, _Src);
	}

	internal static unsafe void ReleaseAllocatorBase(AllocatorBase* _Alval, VectorBase* _Pdest)
	{
		// Takes the same path as ReleaseVector: the destination vector is tidied through a
		// VectorProxy cast, and the allocator is not read.
		TidyVector((VectorProxy*)_Pdest);
	}

	internal static unsafe void ReleaseSequence(SequenceRecord* e)
	{
		// Forwards to ReleaseSequenceContents with the same pointer.
		ReleaseSequenceContents(e);
	}

	internal static unsafe void ReleaseSenderPoint(Range* _Alval, SenderPoint* _Pdest)
	{
	}

	internal static unsafe void ReleaseProfilePoint(AllocatorTypeC* _Alval, ProfilePoint* _Pdest)
	{
	}

	internal static unsafe void ReleaseCadcamPoint(AllocatorTypeD* _Alval, CadcamPoint* _Pdest)
	{
	}

	internal static unsafe void ReleasePointer(Record* _Alval, void** _Pdest)
	{
	}

	/// <summary>
	/// Each derived value reads its source field at call time, so the source (Pi1 here) must
	/// already hold its final value. If Pi1 is still 0.0 when this runs, TwoPi1 becomes 0.0 and
	/// stays that way until this method is called again.
	/// </summary>
	internal static void InitTwoPi1()
	{
		TwoPi1 = 2.0 * Pi1;
	}

	internal static void InitHalfPi1()
	{
		// With Pi1 = 3.0 this gives 1.5.
		HalfPi1 = Pi1 / 2.0;
	}

	internal static void InitDegToRad1()
	{
		// The factor turns degrees into the unit Pi1 measures half a turn in; for example, 90 *
		// DegToRad1 gives Pi1 / 2.
		DegToRad1 = Pi1 / 180.0;
	}

	internal static void InitRadToDeg1()
	{
		// This is the reciprocal of DegToRad1, so the two factors multiplied give 1 up to
		// rounding.
		RadToDeg1 = 180.0 / Pi1;
	}

	internal static void InitBaseSquared1()
	{
		// With Base1 = 4 this stores 16.
		BaseSquared1 = Base1 * Base1;
	}

	internal static void InitNegLimitA1()
	{
		// Stores the negated limit, so LimitA1 = 5 gives NegLimitA1 = -5, which lets a range check
		// test both bounds without negating each time.
		NegLimitA1 = -LimitA1;
	}

	internal static void InitNegLimitB1()
	{
		NegLimitB1 = -LimitB1;
	}

	internal static void InitValue1ACopy1()
	{
		Value1ACopy1 = Value1A;
	}

	internal static void InitValue1BCopy1()
	{
		Value1BCopy1 = Value1B;
	}

	internal static void InitValue1CCopy1()
	{
		Value1CCopy1 = Value1C;
	}

	internal static void InitValue1DCopy1()
	{
		Value1DCopy1 = Value1D;
	}

	internal static void InitValue1ACopy2()
	{
		// This is the second copy of Value1A, and it is set independently of Value1ACopy1, so the
		// two copies hold different values if Value1A is reassigned between the two calls.
		Value1ACopy2 = Value1A;
	}

	internal static void InitValue1BCopy2()
	{
		Value1BCopy2 = Value1B;
	}

	internal static void InitValue1CCopy2()
	{
		Value1CCopy2 = Value1C;
	}

	internal static void InitValue1DCopy2()
	{
		Value1DCopy2 = Value1D;
	}

	internal static void InitValue1ECopy1()
	{
		Value1ECopy1 = Value1E;
	}

	internal static void InitValue1FCopy1()
	{
		Value1FCopy1 = Value1F;
	}

	internal static void InitValue1GCopy1()
	{
		Value1GCopy1 = Value1G;
	}

	internal static void InitValue1HCopy1()
	{
		Value1HCopy1 = Value1H;
	}

	internal static void InitValue1ECopy2()
	{
		Value1ECopy2 = Value1E;
	}

	internal static void InitValue1FCopy2()
	{
		Value1FCopy2 = Value1F;
	}

	internal static void InitValue1GCopy2()
	{
		Value1GCopy2 = Value1G;
	}

	internal static void InitValue1HCopy2()
	{
		Value1HCopy2 = Value1H;
	}

	internal static void InitValue1ICopy()
	{
		Value1ICopy = Value1I;
	}

	/// <summary>
	/// The result is marshalled as a single byte for native callers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ToolParamsMatch(int curUnits, New5Axis.MachParams savedMachParams)
	{
		New5Axis.ToolParams toolParams = null;
		bool result;
		// A missing saved parameter set never matches.
		if (savedMachParams == null)
		{
			result = false;
		}
		else
		{
			// The tool parameters are fetched, but the result below depends only on the units
			// comparison.
			toolParams = savedMachParams.GetToolParams();
			// The match hinges only on units: curUnits 1 against saved units 1 gives true, and
			// against saved units 0 gives false.
			if (curUnits != savedMachParams.GetUnits())
			{
				result = false;
			}
			else
			{
				result = true;
			}
		}
		return result;
	}

	/// <summary>
	/// Rounds to nPlaces decimals, with halves going toward positive infinity. Examples: 1.25 with
	/// 1 place gives floor(12.5 + 0.5) / 10 = 1.3, and -1.25 gives floor(-12.5 + 0.5) / 10 = -1.2.
	/// A negative nPlaces makes scale a fraction, so the value rounds to tens or hundreds instead.
	/// </summary>
	internal static double RoundToPlaces(double dbVal, int nPlaces)
	{
		double scale = PowerOfTen(10.0, nPlaces);
		return Math.Floor(dbVal * scale + 0.5) / scale;
	}

	/// <summary>
	/// Makes an independent handle to the same target object; the object itself is not cloned. Both
	/// handles must later be freed separately.
	/// </summary>
	[SpecialName]
	internal static unsafe ManagedHandle* CopyManagedHandle(ManagedHandle* e, ManagedHandle* r)
	{
		// The slot stores the handle's IntPtr as a 64-bit integer; it is converted back to a
		// GCHandle before use.
		IntPtr value = new IntPtr(*(long*)r);
		GCHandle handle = (GCHandle)value;
		IntPtr copy = default(IntPtr);
		copy = (IntPtr)GCHandle.Alloc(handle.Target);
		*(long*)e = (long)copy;
		return e;
	}

	/// <summary>
	/// The slot is zeroed after the handle is freed. A later Get or Free on the same slot then
	/// fails when the zero IntPtr is converted to a GCHandle, instead of reaching a freed handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeManagedHandle(ManagedHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gcHandle = (GCHandle)value;
		gcHandle.Free();
		*(long*)e = 0L;
	}

	/// <summary>
	/// The handle must already be allocated; only its target changes, so the value stored in the
	/// slot stays the same and existing copies of the slot see the new object.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe ManagedHandle* SetMachParams(ManagedHandle* e, New5Axis.MachParams t)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle handle = (GCHandle)value;
		handle.Target = t;
		return e;
	}

	/// <summary>
	/// Returns null if no target has been set. If the target is some other type, the cast throws
	/// InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe New5Axis.MachParams GetMachParams(ManagedHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle handle = (GCHandle)value;
		return (New5Axis.MachParams)handle.Target;
	}

	/// <summary>
	/// Allocates a normal handle with a null target and stores it in the slot. SetToolParams fills
	/// it later, and FreeToolParamsHandle must release it.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe ToolParamsHandle* AllocToolParamsHandle(ToolParamsHandle* e)
	{
		IntPtr value = default(IntPtr);
		value = (IntPtr)GCHandle.Alloc(null);
		*(long*)e = (long)value;
		return e;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeToolParamsHandle(ToolParamsHandle* e)
	{
		// Frees the handle and then zeroes the slot, in the same way as FreeManagedHandle.
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gcHandle = (GCHandle)value;
		gcHandle.Free();
		*(long*)e = 0L;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ToolParamsHandle* SetToolParams(ToolParamsHandle* e, New5Axis.ToolParams t)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle handle = (GCHandle)value;
		// Requires a handle from AllocToolParamsHandle; the slot value itself is not rewritten.
		handle.Target = t;
		return e;
	}

	[SecuritySafeCritical]
	internal static unsafe New5Axis.ToolParams GetToolParams(ToolParamsHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle handle = (GCHandle)value;
		// Gives null until SetToolParams has stored an object, and throws if the target is not
		// ToolParams.
		return (New5Axis.ToolParams)handle.Target;
	}

	/// <summary>
	/// Computes _X raised to the integer power _Y by squaring; the base is not fixed at ten. Trace
	/// for 10^5: bits is binary 101, so product = 10, then _X becomes 100 and then 10000, and the
	/// last set bit gives product = 10 * 10000 = 100000.
	/// </summary>
	internal static double PowerOfTen(double _X, int _Y)
	{
		uint bits;
		if (_Y >= 0)
		{
			bits = (uint)_Y;
		}
		else
		{
			// For a negative power the magnitude is raised first and inverted at the end, so 10^-2
			// = 1 / 100.
			bits = (uint)(-_Y);
		}
		double product = 1.0;
		while (true)
		{
			if ((bits & 1) != 0)
			{
				product *= _X;
			}
			bits >>= 1;
			// The exit test comes before squaring, so the base is never squared once no bits
			// remain; this avoids an extra multiply that could overflow to infinity for a large
			// _X.
			if (bits == 0)
			{
				break;
			}
			_X *= _X;
		}
		double result;
		// With _Y = 0 the loop runs once, leaves product at 1.0, and the result is 1.0.
		if (_Y < 0)
		{
			result = 1.0 / product;
		}
		else
		{
			result = product;
		}
		return result;
	}

	/// <summary>
	/// This set is derived from Pi2, Base2, LimitA2 and LimitB2 in the same way as the set derived
	/// from Pi1, and each value again needs its source filled first.
	/// </summary>
	internal static void InitTwoPi2()
	{
		TwoPi2 = 2.0 * Pi2;
	}

	internal static void InitHalfPi2()
	{
		HalfPi2 = Pi2 / 2.0;
	}

	internal static void InitDegToRad2()
	{
		DegToRad2 = Pi2 / 180.0;
	}

	internal static void InitRadToDeg2()
	{
		RadToDeg2 = 180.0 / Pi2;
	}

	internal static void InitBaseSquared2()
	{
		// With Base2 = 3 this stores 9.
		BaseSquared2 = Base2 * Base2;
	}

	internal static void InitNegLimitA2()
	{
		NegLimitA2 = -LimitA2;
	}

	internal static void InitNegLimitB2()
	{
		NegLimitB2 = -LimitB2;
	}

	/// <summary>
	/// Group 2 values are copied with the same pattern: two copies each for A to H and one for I.
	/// </summary>
	internal static void InitValue2ACopy1()
	{
		Value2ACopy1 = Value2A;
	}

	internal static void InitValue2BCopy1()
	{
		Value2BCopy1 = Value2B;
	}

	internal static void InitValue2CCopy1()
	{
		Value2CCopy1 = Value2C;
	}

	internal static void InitValue2DCopy1()
	{
		Value2DCopy1 = Value2D;
	}

	internal static void InitValue2ACopy2()
	{
		Value2ACopy2 = Value2A;
	}

	internal static void InitValue2BCopy2()
	{
		Value2BCopy2 = Value2B;
	}

	internal static void InitValue2CCopy2()
	{
		Value2CCopy2 = Value2C;
	}

	internal static void InitValue2DCopy2()
	{
		Value2DCopy2 = Value2D;
	}

	internal static void InitValue2ECopy1()
	{
		Value2ECopy1 = Value2E;
	}

	internal static void InitValue2FCopy1()
	{
		Value2FCopy1 = Value2F;
	}

	internal static void InitValue2GCopy1()
	{
		Value2GCopy1 = Value2G;
	}

	internal static void InitValue2HCopy1()
	{
		Value2HCopy1 = Value2H;
	}

	internal static void InitValue2ECopy2()
	{
		Value2ECopy2 = Value2E;
	}

	internal static void InitValue2FCopy2()
	{
		Value2FCopy2 = Value2F;
	}

	internal static void InitValue2GCopy2()
	{
		Value2GCopy2 = Value2G;
	}

	internal static void InitValue2HCopy2()
	{
		Value2HCopy2 = Value2H;
	}

	internal static void InitValue2ICopy()
	{
		Value2ICopy = Value2I;
	}

	/// <summary>
	/// Group 3 copies follow the same pattern, each taken as a snapshot when its method runs.
	/// </summary>
	internal static void InitValue3ACopy1()
	{
		Value3ACopy1 = Value3A;
	}

	internal static void InitValue3BCopy1()
	{
		Value3BCopy1 = Value3B;
	}

	internal static void InitValue3CCopy1()
	{
		Value3CCopy1 = Value3C;
	}

	internal static void InitValue3DCopy1()
	{
		Value3DCopy1 = Value3D;
	}

	internal static void InitValue3ACopy2()
	{
		Value3ACopy2 = Value3A;
	}

	internal static void InitValue3BCopy2()
	{
		Value3BCopy2 = Value3B;
	}

	internal static void InitValue3CCopy2()
	{
		Value3CCopy2 = Value3C;
	}

	internal static void InitValue3DCopy2()
	{
		Value3DCopy2 = Value3D;
	}

	internal static void InitValue3ECopy1()
	{
		Value3ECopy1 = Value3E;
	}

	internal static void InitValue3FCopy1()
	{
		Value3FCopy1 = Value3F;
	}

	internal static void InitValue3GCopy1()
	{
		Value3GCopy1 = Value3G;
	}

	internal static void InitValue3HCopy1()
	{
		Value3HCopy1 = Value3H;
	}

	internal static void InitValue3ECopy2()
	{
		Value3ECopy2 = Value3E;
	}

	internal static void InitValue3FCopy2()
	{
		Value3FCopy2 = Value3F;
	}

	internal static void InitValue3GCopy2()
	{
		Value3GCopy2 = Value3G;
	}

	internal static void InitValue3HCopy2()
	{
		Value3HCopy2 = Value3H;
	}

	internal static void InitValue3ICopy()
	{
		Value3ICopy = Value3I;
	}

	/// <summary>
	/// Group 4 copies; the A to D copies and the E to H copies are set by separate methods, so each
	/// copy can be refreshed on its own.
	/// </summary>
	internal static void InitValue4ACopy1()
	{
		Value4ACopy1 = Value4A;
	}

	internal static void InitValue4BCopy1()
	{
		Value4BCopy1 = Value4B;
	}

	internal static void InitValue4CCopy1()
	{
		Value4CCopy1 = Value4C;
	}

	internal static void InitValue4DCopy1()
	{
		Value4DCopy1 = Value4D;
	}

	internal static void InitValue4ACopy2()
	{
		Value4ACopy2 = Value4A;
	}

	internal static void InitValue4BCopy2()
	{
		Value4BCopy2 = Value4B;
	}

	internal static void InitValue4CCopy2()
	{
		Value4CCopy2 = Value4C;
	}

	internal static void InitValue4DCopy2()
	{
		Value4DCopy2 = Value4D;
	}

	internal static void InitValue4ECopy1()
	{
		Value4ECopy1 = Value4E;
	}

	internal static void InitValue4FCopy1()
	{
		Value4FCopy1 = Value4F;
	}

	internal static void InitValue4GCopy1()
	{
		Value4GCopy1 = Value4G;
	}

	internal static void InitValue4HCopy1()
	{
		Value4HCopy1 = Value4H;
	}

	internal static void InitValue4ECopy2()
	{
		Value4ECopy2 = Value4E;
	}

	internal static void InitValue4FCopy2()
	{
		Value4FCopy2 = Value4F;
	}

	internal static void InitValue4GCopy2()
	{
		Value4GCopy2 = Value4G;
	}

	internal static void InitValue4HCopy2()
	{
		Value4HCopy2 = Value4H;
	}

	internal static void InitValue4ICopy()
	{
		Value4ICopy = Value4I;
	}

	/// <summary>
	/// Group 5 copies; each method reads its source only once, when it is called.
	/// </summary>
	internal static void InitValue5ACopy1()
	{
		Value5ACopy1 = Value5A;
	}

	internal static void InitValue5BCopy1()
	{
		Value5BCopy1 = Value5B;
	}

	internal static void InitValue5CCopy1()
	{
		Value5CCopy1 = Value5C;
	}

	internal static void InitValue5DCopy1()
	{
		Value5DCopy1 = Value5D;
	}

	internal static void InitValue5ACopy2()
	{
		Value5ACopy2 = Value5A;
	}

	internal static void InitValue5BCopy2()
	{
		Value5BCopy2 = Value5B;
	}

	internal static void InitValue5CCopy2()
	{
		Value5CCopy2 = Value5C;
	}

	internal static void InitValue5DCopy2()
	{
		Value5DCopy2 = Value5D;
	}

	internal static void InitValue5ECopy1()
	{
		Value5ECopy1 = Value5E;
	}

	internal static void InitValue5FCopy1()
	{
		Value5FCopy1 = Value5F;
	}

	internal static void InitValue5GCopy1()
	{
		Value5GCopy1 = Value5G;
	}

	internal static void InitValue5HCopy1()
	{
		Value5HCopy1 = Value5H;
	}

	internal static void InitValue5ECopy2()
	{
		Value5ECopy2 = Value5E;
	}

	internal static void InitValue5FCopy2()
	{
		Value5FCopy2 = Value5F;
	}

	internal static void InitValue5GCopy2()
	{
		Value5GCopy2 = Value5G;
	}

	internal static void InitValue5HCopy2()
	{
		Value5HCopy2 = Value5H;
	}

	internal static void InitValue5ICopy()
	{
		Value5ICopy = Value5I;
	}

	/// <summary>
	/// Group 6 copies, set in the same two-copies-plus-one layout.
	/// </summary>
	internal static void InitValue6ACopy1()
	{
		Value6ACopy1 = Value6A;
	}

	internal static void InitValue6BCopy1()
	{
		Value6BCopy1 = Value6B;
	}

	internal static void InitValue6CCopy1()
	{
		Value6CCopy1 = Value6C;
	}

	internal static void InitValue6DCopy1()
	{
		Value6DCopy1 = Value6D;
	}

	internal static void InitValue6ACopy2()
	{
		Value6ACopy2 = Value6A;
	}

	internal static void InitValue6BCopy2()
	{
		Value6BCopy2 = Value6B;
	}

	internal static void InitValue6CCopy2()
	{
		Value6CCopy2 = Value6C;
	}

	internal static void InitValue6DCopy2()
	{
		Value6DCopy2 = Value6D;
	}

	internal static void InitValue6ECopy1()
	{
		Value6ECopy1 = Value6E;
	}

	internal static void InitValue6FCopy1()
	{
		Value6FCopy1 = Value6F;
	}

	internal static void InitValue6GCopy1()
	{
		Value6GCopy1 = Value6G;
	}

	internal static void InitValue6HCopy1()
	{
		Value6HCopy1 = Value6H;
	}

	internal static void InitValue6ECopy2()
	{
		Value6ECopy2 = Value6E;
	}

	internal static void InitValue6FCopy2()
	{
		Value6FCopy2 = Value6F;
	}

	internal static void InitValue6GCopy2()
	{
		Value6GCopy2 = Value6G;
	}

	internal static void InitValue6HCopy2()
	{
		Value6HCopy2 = Value6H;
	}

	internal static void InitValue6ICopy()
	{
		Value6ICopy = Value6I;
	}

	/// <summary>
	/// Group 7 copies; calling one of these methods again overwrites the earlier snapshot with the
	/// current source value.
	/// </summary>
	internal static void InitValue7ACopy1()
	{
		Value7ACopy1 = Value7A;
	}

	internal static void InitValue7BCopy1()
	{
		Value7BCopy1 = Value7B;
	}

	internal static void InitValue7CCopy1()
	{
		Value7CCopy1 = Value7C;
	}

	internal static void InitValue7DCopy1()
	{
		Value7DCopy1 = Value7D;
	}

	internal static void InitValue7ACopy2()
	{
		Value7ACopy2 = Value7A;
	}

	internal static void InitValue7BCopy2()
	{
		Value7BCopy2 = Value7B;
	}

	internal static void InitValue7CCopy2()
	{
		Value7CCopy2 = Value7C;
	}

	internal static void InitValue7DCopy2()
	{
		Value7DCopy2 = Value7D;
	}

	internal static void InitValue7ECopy1()
	{
		Value7ECopy1 = Value7E;
	}

	internal static void InitValue7FCopy1()
	{
		Value7FCopy1 = Value7F;
	}

	internal static void InitValue7GCopy1()
	{
		Value7GCopy1 = Value7G;
	}

	internal static void InitValue7HCopy1()
	{
		Value7HCopy1 = Value7H;
	}

	internal static void InitValue7ECopy2()
	{
		Value7ECopy2 = Value7E;
	}

	internal static void InitValue7FCopy2()
	{
		Value7FCopy2 = Value7F;
	}

	internal static void InitValue7GCopy2()
	{
		Value7GCopy2 = Value7G;
	}

	internal static void InitValue7HCopy2()
	{
		Value7HCopy2 = Value7H;
	}

	internal static void InitValue7ICopy()
	{
		Value7ICopy = Value7I;
	}

	/// <summary>
	/// Group 8 copies, following the same layout.
	/// </summary>
	internal static void InitValue8ACopy1()
	{
		Value8ACopy1 = Value8A;
	}

	internal static void InitValue8BCopy1()
	{
		Value8BCopy1 = Value8B;
	}

	internal static void InitValue8CCopy1()
	{
		Value8CCopy1 = Value8C;
	}

	internal static void InitValue8DCopy1()
	{
		Value8DCopy1 = Value8D;
	}

	internal static void InitValue8ACopy2()
	{
		Value8ACopy2 = Value8A;
	}

	internal static void InitValue8BCopy2()
	{
		Value8BCopy2 = Value8B;
	}

	internal static void InitValue8CCopy2()
	{
		Value8CCopy2 = Value8C;
	}

	internal static void InitValue8DCopy2()
	{
		Value8DCopy2 = Value8D;
	}

	internal static void InitValue8ECopy1()
	{
		Value8ECopy1 = Value8E;
	}

	internal static void InitValue8FCopy1()
	{
		Value8FCopy1 = Value8F;
	}

	internal static void InitValue8GCopy1()
	{
		Value8GCopy1 = Value8G;
	}

	internal static void InitValue8HCopy1()
	{
		Value8HCopy1 = Value8H;
	}

	internal static void InitValue8ECopy2()
	{
		Value8ECopy2 = Value8E;
	}

	internal static void InitValue8FCopy2()
	{
		Value8FCopy2 = Value8F;
	}

	internal static void InitValue8GCopy2()
	{
		Value8GCopy2 = Value8G;
	}

	internal static void InitValue8HCopy2()
	{
		Value8HCopy2 = Value8H;
	}

	internal static void InitValue8ICopy()
	{
		Value8ICopy = Value8I;
	}

	/// <summary>
	/// Group 9 copies, following the same layout.
	/// </summary>
	internal static void InitValue9ACopy1()
	{
		Value9ACopy1 = Value9A;
	}

	internal static void InitValue9BCopy1()
	{
		Value9BCopy1 = Value9B;
	}

	internal static void InitValue9CCopy1()
	{
		Value9CCopy1 = Value9C;
	}

	internal static void InitValue9DCopy1()
	{
		Value9DCopy1 = Value9D;
	}

	internal static void InitValue9ACopy2()
	{
		Value9ACopy2 = Value9A;
	}

	internal static void InitValue9BCopy2()
	{
		Value9BCopy2 = Value9B;
	}

	internal static void InitValue9CCopy2()
	{
		Value9CCopy2 = Value9C;
	}

	internal static void InitValue9DCopy2()
	{
		Value9DCopy2 = Value9D;
	}

	internal static void InitValue9ECopy1()
	{
		Value9ECopy1 = Value9E;
	}

	internal static void InitValue9FCopy1()
	{
		Value9FCopy1 = Value9F;
	}

	internal static void InitValue9GCopy1()
	{
		Value9GCopy1 = Value9G;
	}

	internal static void InitValue9HCopy1()
	{
		Value9HCopy1 = Value9H;
	}

	internal static void InitValue9ECopy2()
	{
		Value9ECopy2 = Value9E;
	}

	internal static void InitValue9FCopy2()
	{
		Value9FCopy2 = Value9F;
	}

	internal static void InitValue9GCopy2()
	{
		Value9GCopy2 = Value9G;
	}

	internal static void InitValue9HCopy2()
	{
		Value9HCopy2 = Value9H;
	}

	internal static void InitValue9ICopy()
	{
		Value9ICopy = Value9I;
	}

	/// <summary>
	/// Group 10 copies, following the same layout.
	/// </summary>
	internal static void InitValue10ACopy1()
	{
		Value10ACopy1 = Value10A;
	}

	internal static void InitValue10BCopy1()
	{
		Value10BCopy1 = Value10B;
	}

	internal static void InitValue10CCopy1()
	{
		Value10CCopy1 = Value10C;
	}

	internal static void InitValue10DCopy1()
	{
		Value10DCopy1 = Value10D;
	}

	internal static void InitValue10ACopy2()
	{
		Value10ACopy2 = Value10A;
	}

	internal static void InitValue10BCopy2()
	{
		Value10BCopy2 = Value10B;
	}

	internal static void InitValue10CCopy2()
	{
		Value10CCopy2 = Value10C;
	}

	internal static void InitValue10DCopy2()
	{
		Value10DCopy2 = Value10D;
	}

	internal static void InitValue10ECopy1()
	{
		Value10ECopy1 = Value10E;
	}

	internal static void InitValue10FCopy1()
	{
		Value10FCopy1 = Value10F;
	}

	internal static void InitValue10GCopy1()
	{
		Value10GCopy1 = Value10G;
	}

	internal static void InitValue10HCopy1()
	{
		Value10HCopy1 = Value10H;
	}

	internal static void InitValue10ECopy2()
	{
		Value10ECopy2 = Value10E;
	}

	internal static void InitValue10FCopy2()
	{
		Value10FCopy2 = Value10F;
	}

	internal static void InitValue10GCopy2()
	{
		Value10GCopy2 = Value10G;
	}

	internal static void InitValue10HCopy2()
	{
		Value10HCopy2 = Value10H;
	}

	internal static void InitValue10ICopy()
	{
		Value10ICopy = Value10I;
	}

	/// <summary>
	/// Group 11 copies, following the same layout.
	/// </summary>
	internal static void InitValue11ACopy1()
	{
		Value11ACopy1 = Value11A;
	}

	internal static void InitValue11BCopy1()
	{
		Value11BCopy1 = Value11B;
	}

	internal static void InitValue11CCopy1()
	{
		Value11CCopy1 = Value11C;
	}

	internal static void InitValue11DCopy1()
	{
		Value11DCopy1 = Value11D;
	}

	internal static void InitValue11ACopy2()
	{
		Value11ACopy2 = Value11A;
	}

	internal static void InitValue11BCopy2()
	{
		Value11BCopy2 = Value11B;
	}

	internal static void InitValue11CCopy2()
	{
		Value11CCopy2 = Value11C;
	}

	internal static void InitValue11DCopy2()
	{
		Value11DCopy2 = Value11D;
	}

	internal static void InitValue11ECopy1()
	{
		Value11ECopy1 = Value11E;
	}

	internal static void InitValue11FCopy1()
	{
		Value11FCopy1 = Value11F;
	}

	internal static void InitValue11GCopy1()
	{
		Value11GCopy1 = Value11G;
	}

	internal static void InitValue11HCopy1()
	{
		Value11HCopy1 = Value11H;
	}

	internal static void InitValue11ECopy2()
	{
		Value11ECopy2 = Value11E;
	}

	internal static void InitValue11FCopy2()
	{
		Value11FCopy2 = Value11F;
	}

	internal static void InitValue11GCopy2()
	{
		Value11GCopy2 = Value11G;
	}

	internal static void InitValue11HCopy2()
	{
		Value11HCopy2 = Value11H;
	}

	internal static void InitValue11ICopy()
	{
		Value11ICopy = Value11I;
	}

	/// <summary>
	/// This set is derived from Pi3, Base3, LimitA3 and LimitB3 in the same way as the earlier
	/// sets.
	/// </summary>
	internal static void InitTwoPi3()
	{
		TwoPi3 = 2.0 * Pi3;
	}

	internal static void InitHalfPi3()
	{
		HalfPi3 = Pi3 / 2.0;
	}

	internal static void InitDegToRad3()
	{
		DegToRad3 = Pi3 / 180.0;
	}

	internal static void InitRadToDeg3()
	{
		RadToDeg3 = 180.0 / Pi3;
	}

	internal static void InitBaseSquared3()
	{
		BaseSquared3 = Base3 * Base3;
	}

	internal static void InitNegLimitA3()
	{
		NegLimitA3 = -LimitA3;
	}

	internal static void InitNegLimitB3()
	{
		NegLimitB3 = -LimitB3;
	}

	/// <summary>
	/// Returns false for every combination of step and iterators, and reads none of its arguments.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ToolPathStepsFlag(mwUpdateHandler* e, mwUpdateHandler.ToolPathCreationSteps f, mwTPMoveIterator* n, mwTPMoveIterator* r)
	{
		return false;
	}

	internal static unsafe void ScCalculatedHandler(scUpdateHandler* e, CalculatedRecord* lastCalculated, uint cutNumber)
	{
		// The last calculated record is released; cutNumber is not read.
		ReleaseCalculatedRecord(lastCalculated);
	}

	internal static int TMP_nGetToolUnits()
	{
		// Returns whatever ToolUnits holds at call time, with no conversion.
		return ToolUnits;
	}

	/// <summary>
	/// Group 12 copies, following the same layout as the earlier groups.
	/// </summary>
	internal static void InitValue12ACopy1()
	{
		Value12ACopy1 = Value12A;
	}

	internal static void InitValue12BCopy1()
	{
		Value12BCopy1 = Value12B;
	}

	internal static void InitValue12CCopy1()
	{
		Value12CCopy1 = Value12C;
	}

	internal static void InitValue12DCopy1()
	{
		Value12DCopy1 = Value12D;
	}

	internal static void InitValue12ACopy2()
	{
		Value12ACopy2 = Value12A;
	}

	internal static void InitValue12BCopy2()
	{
		Value12BCopy2 = Value12B;
	}

	internal static void InitValue12CCopy2()
	{
		Value12CCopy2 = Value12C;
	}

	internal static void InitValue12DCopy2()
	{
		Value12DCopy2 = Value12D;
	}

	internal static void InitValue12ECopy1()
	{
		Value12ECopy1 = Value12E;
	}

	internal static void InitValue12FCopy1()
	{
		Value12FCopy1 = Value12F;
	}

	internal static void InitValue12GCopy1()
	{
		Value12GCopy1 = Value12G;
	}

	internal static void InitValue12HCopy1()
	{
		Value12HCopy1 = Value12H;
	}

	internal static void InitValue12ECopy2()
	{
		Value12ECopy2 = Value12E;
	}

	internal static void InitValue12FCopy2()
	{
		Value12FCopy2 = Value12F;
	}

	internal static void InitValue12GCopy2()
	{
		Value12GCopy2 = Value12G;
	}

	internal static void InitValue12HCopy2()
	{
		Value12HCopy2 = Value12H;
	}

	internal static void InitValue12ICopy()
	{
		Value12ICopy = Value12I;
	}

	internal static unsafe void ReleaseQueueNode(QueueNode* e)
	{
	}

	internal static unsafe void ReleaseQueueElement(QueueAllocator* e, QueueElement* _Ptr, ulong count)
	{
		// As with ReleaseListNode, a single delete is done whatever the count.
		delete(_Ptr);
	}

	internal static unsafe void AssignQueueElement(QueueAllocator* _Alval, QueueElement* _Pdest, QueueElement* _Src)
	{
		// The allocator is not used; CopyQueueElement copies _Src into _Pdest.
		CopyQueueElement(_Pdest, _Src);
	}

	/// <summary>
	/// This set is derived from Pi4, Base4, LimitA4 and LimitB4.
	/// </summary>
	internal static void InitTwoPi4()
	{
		TwoPi4 = 2.0 * Pi4;
	}

	internal static void InitHalfPi4()
	{
		HalfPi4 = Pi4 / 2.0;
	}

	internal static void InitDegToRad4()
	{
		DegToRad4 = Pi4 / 180.0;
	}

	internal static void InitRadToDeg4()
	{
		RadToDeg4 = 180.0 / Pi4;
	}

	internal static void InitBaseSquared4()
	{
		BaseSquared4 = Base4 * Base4;
	}

	internal static void InitNegLimitA4()
	{
		NegLimitA4 = -LimitA4;
	}

	internal static void InitNegLimitB4()
	{
		NegLimitB4 = -LimitB4;
	}

	/// <summary>
	/// Overload resolution on the move pointer type selects this body for mwCNCMove, and this is
	/// the only ConvertMove overload that forwards to ProcessCncMove.
	/// </summary>
	internal static unsafe void ConvertMove(New5Axis.ToolPathConverter* e, cadcam.mwCNCMove* mw)
	{
		ProcessCncMove(e, mw);
	}

	internal static unsafe void ConvertMove(New5Axis.ToolPathConverter* e, cadcam.mw6axMove* mw)
	{
	}

	/// <summary>
	/// This set is derived from Pi5, Base5, LimitA5 and LimitB5.
	/// </summary>
	internal static void InitTwoPi5()
	{
		TwoPi5 = 2.0 * Pi5;
	}

	internal static void InitHalfPi5()
	{
		HalfPi5 = Pi5 / 2.0;
	}

	internal static void InitDegToRad5()
	{
		DegToRad5 = Pi5 / 180.0;
	}

	internal static void InitRadToDeg5()
	{
		RadToDeg5 = 180.0 / Pi5;
	}

	internal static void InitBaseSquared5()
	{
		BaseSquared5 = Base5 * Base5;
	}

	internal static void InitNegLimitA5()
	{
		NegLimitA5 = -LimitA5;
	}

	internal static void InitNegLimitB5()
	{
		NegLimitB5 = -LimitB5;
	}

	/// <summary>
	/// Group 13 copies, following the same layout.
	/// </summary>
	internal static void InitValue13ACopy1()
	{
		Value13ACopy1 = Value13A;
	}

	internal static void InitValue13BCopy1()
	{
		Value13BCopy1 = Value13B;
	}

	internal static void InitValue13CCopy1()
	{
		Value13CCopy1 = Value13C;
	}

	internal static void InitValue13DCopy1()
	{
		Value13DCopy1 = Value13D;
	}

	internal static void InitValue13ACopy2()
	{
		Value13ACopy2 = Value13A;
	}

	internal static void InitValue13BCopy2()
	{
		Value13BCopy2 = Value13B;
	}

	internal static void InitValue13CCopy2()
	{
		Value13CCopy2 = Value13C;
	}

	internal static void InitValue13DCopy2()
	{
		Value13DCopy2 = Value13D;
	}

	internal static void InitValue13ECopy1()
	{
		Value13ECopy1 = Value13E;
	}

	internal static void InitValue13FCopy1()
	{
		Value13FCopy1 = Value13F;
	}

	internal static void InitValue13GCopy1()
	{
		Value13GCopy1 = Value13G;
	}

	internal static void InitValue13HCopy1()
	{
		Value13HCopy1 = Value13H;
	}

	internal static void InitValue13ECopy2()
	{
		Value13ECopy2 = Value13E;
	}

	internal static void InitValue13FCopy2()
	{
		Value13FCopy2 = Value13F;
	}

	internal static void InitValue13GCopy2()
	{
		Value13GCopy2 = Value13G;
	}

	internal static void InitValue13HCopy2()
	{
		Value13HCopy2 = Value13H;
	}

	internal static void InitValue13ICopy()
	{
		Value13ICopy = Value13I;
	}

	/// <summary>
	/// Group 14 copies, following the same layout.
	/// </summary>
	internal static void InitValue14ACopy1()
	{
		Value14ACopy1 = Value14A;
	}

	internal static void InitValue14BCopy1()
	{
		Value14BCopy1 = Value14B;
	}

	internal static void InitValue14CCopy1()
	{
		Value14CCopy1 = Value14C;
	}

	internal static void InitValue14DCopy1()
	{
		Value14DCopy1 = Value14D;
	}

	internal static void InitValue14ACopy2()
	{
		Value14ACopy2 = Value14A;
	}

	internal static void InitValue14BCopy2()
	{
		Value14BCopy2 = Value14B;
	}

	internal static void InitValue14CCopy2()
	{
		Value14CCopy2 = Value14C;
	}

	internal static void InitValue14DCopy2()
	{
		Value14DCopy2 = Value14D;
	}

	internal static void InitValue14ECopy1()
	{
		Value14ECopy1 = Value14E;
	}

	internal static void InitValue14FCopy1()
	{
		Value14FCopy1 = Value14F;
	}

	internal static void InitValue14GCopy1()
	{
		Value14GCopy1 = Value14G;
	}

	internal static void InitValue14HCopy1()
	{
		Value14HCopy1 = Value14H;
	}

	internal static void InitValue14ECopy2()
	{
		Value14ECopy2 = Value14E;
	}

	internal static void InitValue14FCopy2()
	{
		Value14FCopy2 = Value14F;
	}

	internal static void InitValue14GCopy2()
	{
		Value14GCopy2 = Value14G;
	}

	internal static void InitValue14HCopy2()
	{
		Value14HCopy2 = Value14H;
	}

	internal static void InitValue14ICopy()
	{
		Value14ICopy = Value14I;
	}

	/// <summary>
	/// Group 15 copies, following the same layout.
	/// </summary>
	internal static void InitValue15ACopy1()
	{
		Value15ACopy1 = Value15A;
	}

	internal static void InitValue15BCopy1()
	{
		Value15BCopy1 = Value15B;
	}

	internal static void InitValue15CCopy1()
	{
		Value15CCopy1 = Value15C;
	}

	internal static void InitValue15DCopy1()
	{
		Value15DCopy1 = Value15D;
	}

	internal static void InitValue15ACopy2()
	{
		Value15ACopy2 = Value15A;
	}

	internal static void InitValue15BCopy2()
	{
		Value15BCopy2 = Value15B;
	}

	internal static void InitValue15CCopy2()
	{
		Value15CCopy2 = Value15C;
	}

	internal static void InitValue15DCopy2()
	{
		Value15DCopy2 = Value15D;
	}

	internal static void InitValue15ECopy1()
	{
		Value15ECopy1 = Value15E;
	}

	internal static void InitValue15FCopy1()
	{
		Value15FCopy1 = Value15F;
	}

	internal static void InitValue15GCopy1()
	{
		Value15GCopy1 = Value15G;
	}

	internal static void InitValue15HCopy1()
	{
		Value15HCopy1 = Value15H;
	}

	internal static void InitValue15ECopy2()
	{
		Value15ECopy2 = Value15E;
	}

	internal static void InitValue15FCopy2()
	{
		Value15FCopy2 = Value15F;
	}

	internal static void InitValue15GCopy2()
	{
		Value15GCopy2 = Value15G;
	}

	internal static void InitValue15HCopy2()
	{
		Value15HCopy2 = Value15H;
	}

	internal static void InitValue15ICopy()
	{
		Value15ICopy = Value15I;
	}

	/// <summary>
	/// uint.MaxValue in a reason field means the matching entry point was never entered.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsRuntimeStopped()
	{
		byte dllMainEntered;
		if (__native_dllmain_reason == uint.MaxValue)
		{
			dllMainEntered = 0;
		}
		else
		{
			dllMainEntered = 1;
		}
		bool result;
		// If the main entry point was never entered, the runtime counts as stopped.
		if (dllMainEntered == 0)
		{
			result = true;
		}
		else
		{
			byte vcclritEntered;
			if (__native_vcclrit_reason == uint.MaxValue)
			{
				vcclritEntered = 0;
			}
			else
			{
				vcclritEntered = 1;
			}
			// If the second entry reason was ever recorded, the answer is also true.
			if (vcclritEntered != 0)
			{
				result = true;
			}
			else
			{
				byte otherReason;
				// Otherwise the answer is true only when the recorded reason is neither 1 nor 0;
				// for example, reason 1 gives false and reason 2 gives true.
				if ((sbyte)(__native_dllmain_reason == 1 ? 1 : 0) == 0 && (sbyte)(__native_dllmain_reason == 0 ? 1 : 0) == 0)
				{
					otherReason = 1;
				}
				else
				{
					otherReason = 0;
				}
				result = otherReason != 0;
			}
		}
		return result;
	}

	internal static void ThrowNestedLoadException(Exception innerException, Exception nestedException)
	{
		// Always throws; the new exception carries both the failure that started the unload and
		// the one that happened while handling it.
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowLoadException(string errorMessage)
	{
		// Always throws a ModuleLoadException carrying the given message.
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowLoadException(string errorMessage, Exception innerException)
	{
		// Same as the one-argument form, but keeps innerException as the cause.
		throw new ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterUninitializer(EventHandler handler)
	{
		// Adds the handler to the ModuleUninitializer list; RegisterUnloadFailure uses this to
		// register OnModuleUnloadEvent.
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[SecuritySafeCritical]
	internal static unsafe int KeepAliveCookie(void* cookie)
	{
		// Keeps a boxed integer constant alive; the cookie is never read, and the method always
		// returns 0.
		GC.KeepAlive(2147483647);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldAbortStartup()
	{
		byte needsPerProcess;
		// Startup is blocked first when per-process setup exists but has not completed.
		if (HasPerProcess() && !PerProcessInitialized)
		{
			needsPerProcess = 1;
		}
		else
		{
			needsPerProcess = 0;
		}
		bool result;
		if (needsPerProcess != 0)
		{
			result = true;
		}
		else
		{
			byte needsNative;
			// Otherwise it is blocked only when native setup exists, its flag is unset and the
			// startup state is still uninitialized. Once either the flag or the state shows
			// progress, this check passes.
			if (HasNative() && !NativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized)
			{
				needsNative = 1;
			}
			else
			{
				needsNative = 0;
			}
			result = needsNative != 0;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsShutdownPending()
	{
		// Returns the DomainEntered flag exactly as stored.
		return DomainEntered;
	}

	internal static void InitHandlerRegistered()
	{
		// While HandlerRegistered is 0, OnModuleUnloadEvent returns without acting.
		HandlerRegistered = 0;
	}

	internal static void InitHandlerInvoked()
	{
		// Resetting this to 0 allows the next unload event to pass the one-shot
		// Interlocked.Exchange guard.
		HandlerInvoked = 0;
	}

	internal static void InitIsInitialized()
	{
		IsInitialized = false;
	}

	internal static void InitCurrentProgress()
	{
		// This and the three resets below set one progress field each back to Uninitialized.
		CurrentProgress = Progress.State.Uninitialized;
	}

	internal static void InitUnloadProgress()
	{
		UnloadProgress = Progress.State.Uninitialized;
	}

	internal static void InitExitProgress()
	{
		ExitProgress = Progress.State.Uninitialized;
	}

	internal static void InitStartupProgress()
	{
		StartupProgress = Progress.State.Uninitialized;
	}

	[SecurityCritical]
	internal static unsafe void InitAppDomainFailure(LanguageSupport* e)
	{
		// The message is stored before the domain is initialized. If InitializeDefaultDomain
		// throws, GetLanguageMessage returns this text for the failure report.
		SetLanguageMessage((LanguageHandle*)e, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultDomain();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void RegisterUnloadFailure(LanguageSupport* e)
	{
		// The message is set before registration, so a failure while registering reports this
		// text.
		SetLanguageMessage((LanguageHandle*)e, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUninitializer(OnModuleUnloadEvent);
	}

	[SecurityCritical]
	internal static void NotifyAppExit()
	{
		// Runs the application exit callback; both unload paths call this before checking whether
		// the last domain has gone.
		_app_exit_callback();
	}

	[SecurityCritical]
	internal static unsafe int OnModuleExit(void* cookie)
	{
		// The exit callback runs before any state flags are cleared.
		_exit_callback();
		PerProcessInitialized = false;
		// The native exit routine runs only when native setup was done from the static
		// constructor. Resetting the startup state to uninitialized then lets ShouldAbortStartup
		// treat native setup as pending again.
		if (NativeInitializedFromStaticCtor)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			NativeInitializedFromStaticCtor = false;
		}
		NativeInitialized = false;
		return 0;
	}

	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal static void OnModuleUnloadEvent(object source, EventArgs arguments)
	{
		// Interlocked.Exchange returns the previous value, so only the first caller after
		// HandlerInvoked was reset sees 0 and continues. Later calls do nothing.
		if (HandlerRegistered != 0 && Interlocked.Exchange(ref HandlerInvoked, 1) == 0)
		{
			// The decrement and the zero test happen in one atomic step, so when domains unload at
			// the same time exactly one of them sees the count reach zero.
			bool lastDomain = Interlocked.Decrement(ref ActiveDomainCount) == 0;
			NotifyAppExit();
			if (lastDomain)
			{
				// The default domain is torn down only after the last active domain has unloaded.
				UninitializeDefaultDomain();
			}
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void HandleUnloadFailure(LanguageSupport* e, Exception innerException)
	{
		// Undoes the domain count taken by LoadModuleProtected, with no HandlerInvoked guard,
		// because it runs only on the failed-load path.
		try
		{
			bool lastDomain = Interlocked.Decrement(ref ActiveDomainCount) == 0;
			NotifyAppExit();
			if (lastDomain)
			{
				UninitializeDefaultDomain();
			}
		}
		catch (Exception nestedException)
		{
			// A failure during cleanup is wrapped together with the original load failure, so
			// neither is lost.
			ThrowNestedLoadException(innerException, nestedException);
		}
		catch
		{
			// The bare catch also handles throws that do not derive from Exception; in that case
			// no nested exception is recorded.
			ThrowNestedLoadException(innerException, null);
		}
	}

	[SecurityCritical]
	internal static unsafe LanguageSupport* CreateLanguageHandle(LanguageSupport* e)
	{
		// Gives the language support struct a fresh GCHandle with a null target, so
		// SetLanguageMessage can store text in it.
		AllocLanguageHandle((LanguageHandle*)e);
		return e;
	}

	[SecurityCritical]
	internal static unsafe void ReleaseLanguageHandle(LanguageSupport* e)
	{
		// Frees the message handle and zeroes its slot.
		FreeLanguageHandle((LanguageHandle*)e);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void LoadModuleProtected(LanguageSupport* e)
	{
		bool counted = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// A generic failure message is stored first, so any failure after this point has text
			// to report. A later step that stores its own message replaces it.
			SetLanguageMessage((LanguageHandle*)e, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// The increment is done inside a finally block, which a thread abort cannot interrupt.
			// The count and the counted flag therefore always change together.
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref ActiveDomainCount);
				counted = true;
			}
			// Runs the remaining setup with the domain already counted as active.
			InitializeLanguage(e);
		}
		catch (Exception nestedException)
		{
			// The count is undone only if it was actually taken, so a failure before the increment
			// does not decrement ActiveDomainCount.
			if (counted)
			{
				HandleUnloadFailure(e, nestedException);
			}
			// The load always ends in a ModuleLoadException that carries the most recently stored
			// message and the original failure.
			ThrowLoadException(GetLanguageMessage((LanguageHandle*)e), nestedException);
		}
		catch
		{
			if (counted)
			{
				HandleUnloadFailure(e, null);
			}
			// Same handling for throws that do not derive from Exception, so no inner exception is
			// attached.
			ThrowLoadException(GetLanguageMessage((LanguageHandle*)e), null);
		}
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe LanguageHandle* AllocLanguageHandle(LanguageHandle* e)
	{
		IntPtr value = default(IntPtr);
		// Allocates a normal handle with a null target; it keeps any later message string alive
		// until FreeLanguageHandle runs.
		value = (IntPtr)GCHandle.Alloc(null);
		*(long*)e = (long)value;
		return e;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeLanguageHandle(LanguageHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle gcHandle = (GCHandle)value;
		// Frees the handle and then zeroes the slot, so any later use fails during the handle
		// conversion instead of reaching freed memory.
		gcHandle.Free();
		*(long*)e = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe LanguageHandle* SetLanguageMessage(LanguageHandle* e, string t)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle handle = (GCHandle)value;
		// Only the target is replaced; the slot keeps the same handle value, so every copy of the
		// slot sees the new message.
		handle.Target = t;
		return e;
	}

	[SecuritySafeCritical]
	internal static unsafe string GetLanguageMessage(LanguageHandle* e)
	{
		IntPtr value = new IntPtr(*(long*)e);
		GCHandle handle = (GCHandle)value;
		// Returns null if no message was stored, and the cast throws if the target is not a
		// string.
		return (string)handle.Target;
	}
}
