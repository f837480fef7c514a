// Stand-in for the native functions of the engine, the host, Win32 and the C/C++ runtime that Module1 calls.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using cadcam;
using misc;
using NativeLayout;
using Support;
using New5Axis;

internal unsafe partial class Module1
{
	// C runtime
	internal static double fabs(double x) { return Math.Abs(x); }
	internal static double floor(double x) { return Math.Floor(x); }
	internal static int iswdigit(char c) { return char.IsDigit(c) ? 1 : 0; }
	internal static void delete(void* pointer) { if (pointer != null) Marshal.FreeHGlobal((IntPtr)pointer); }
	internal static int _atexit_m(delegate*<void> callback) { IntPtr f = (IntPtr)callback; AppDomain.CurrentDomain.ProcessExit += (s, e) => ((delegate*<void>)f)(); return 0; }
	/// <summary>
	/// Empty in this stub, unlike the C runtime's _cexit, which runs the registered atexit handlers
	/// and flushes open streams without ending the process.
	/// </summary>
	internal static void _cexit() { }
	internal static void _exit_callback() { }
	internal static void _app_exit_callback() { }

	// C++/CLI module support
	internal static bool HasPerProcess() { return false; }
	internal static bool HasNative() { return false; }
	internal static void InitializeDefaultDomain() { }
	internal static void UninitializeDefaultDomain() { }
	internal static void InitializeLanguage(LanguageSupport* e) { }

	// Win32
	internal static int MessageBoxA(HWND__* hWnd, sbyte* lpText, sbyte* lpCaption, uint uType)
	{
		// hWnd is ignored in this stub, unlike Win32 MessageBoxA, which makes that window the
		// box's owner.
		return (int)System.Windows.Forms.MessageBox.Show(new string(lpText), new string(lpCaption), (MessageBoxButtons)(uType & 0xF), (MessageBoxIcon)(uType & 0xF0));
	}

	// C++ library: locale, strings, containers
	internal static locale.facet* upa(locale* _Loc) { return (locale.facet*)_Loc; }
	internal static sbyte wnm(locale.facet* facet, sbyte _Ch) { return _Ch; }
	internal static void wkq(locale.facet* facet) { }
	internal static void CopyStringBuffer(StringBuffer* _Pdest, StringBuffer* _Src) { *_Pdest = *_Src; }
	internal static void CopyQueueElement(QueueElement* _Pdest, QueueElement* _Src) { *_Pdest = *_Src; }
	internal static void TidyVector(VectorProxy* e) { }
	internal static void uen(en.const_iterator* iterator) { }
	internal static void uep(ep.const_iterator* iterator) { }

	// Engine: releases of its records and containers
	internal static void ReleaseCalculatedRecord(CalculatedRecord* e) { }
	internal static void ReleaseLogContents(LogRecord* e) { }
	internal static void ReleaseOperationContents(OperationRecord* e) { }
	internal static void ReleaseSequenceContents(SequenceRecord* e) { }
	internal static void* GetRecordPayload(DataRecord* data) { return data; }
	internal static void ReleasePayload(void* payload) { }
	internal static void ReleasePayloadAlt(void* payload) { }
	internal static void uda(mwException* e) { }
	internal static void uyv(mwInterlinkHandeler* e) { }
	internal static void uvv(mwInterlinkHandeler* target, mwInterlinkHandeler* source) { }
	internal static void vbt(Block32M* target, Block32M* source) { }
	internal static void uhi(dp* e) { }
	internal static void uhp(dn* e) { }
	internal static void uir(fx* e) { }
	internal static void uis(fw* e) { }
	internal static void ulf(ij* e) { }
	internal static void vic(li* e) { }
	internal static void vid(dq* e) { }
	internal static void vie(ds* e) { }
	internal static void vjb(mc* e) { }
	internal static void vjc(ml* e) { }
	internal static void vjf(mn* e) { }
	internal static void vko(my* e) { }
	internal static void vkq(StringBuffer* e) { }
	internal static void vph(DataRecord* e) { }

	// Engine: toolpath set-up from the host's geometry and parameters
	internal static void ProcessCncMove(ToolPathConverter* e, mwCNCMove* mw) { }
	internal static void umh(IncUtils* incUtils, PacketUtils packetUtils, int mode) { }
	internal static int uxl(MWUtils* utils, SCGeometry scGeometry, MachParams scMachParams, PacketUtils packetUtils) { return scGeometry.GetDriveSurfaces() != null ? 1 : 0; }
	internal static void uyc(MWUtils* utils, MachParams scMachParams) { }
	internal static void uyd(MWUtils* utils, MachParams scMachParams) { }
	internal static void uzc(MWUtils* utils, MachParams scMachParams) { }
	internal static void uzd(MWUtils* utils, MachParams scMachParams) { }
	internal static void uzi(MWUtils* utils, MachParams scMachParams) { }
	internal static void uzl(MWUtils* utils, MachParams scMachParams) { }
	internal static void uzo(MWUtils* utils, MachParams scMachParams) { }
	internal static void vbd(MWUtils* utils, MachParams scMachParams) { }
	internal static void wyp(long utils, mwUpdateHandler* updateHandler) { }
	internal static void* wyo(long utils) { return (void*)utils; }
	internal static void wss(void* engine, bool smoothSurfaceNormals) { }
	internal static void wst(void* engine, double smoothingThreshold) { }
	internal static void wsv(void* engine, bool setYAxisLimit) { }
	internal static void wsw(void* engine, double minYAxisLimit) { }
	internal static void wsx(void* engine, double maxYAxisLimit) { }
}
