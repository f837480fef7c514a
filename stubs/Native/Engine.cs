// Stand-in for the toolpath engine's and the host's native declarations (types only, used through pointers).
namespace cadcam
{
	internal struct mwCNCMove { } internal struct mw6axMove { } internal struct mwTPMoveIterator { }
	internal struct mwInterlinkHandeler { } internal struct mwGapsAlongCut { } internal struct mwLinkBetweenSlices { } internal struct mwLinkBetweenPasses { }
	internal struct mwCCWith2DegOptionsList { } internal struct mwUpdateHandler { internal enum ToolPathCreationSteps { } } internal struct scUpdateHandler { }
	internal struct mwControlPoint { } internal struct mwUVControlPoint { } internal struct mwTrimLoop { } internal struct stNurbSurface { }
	internal struct mwMoveHandling
	{
		internal enum Action { GAP_DIRECT, GAP_BROKEN_FEED, GAP_RAPID_PLANE, GAP_FOLLOW_SURFS, GAP_BLEND_SPLINE, GAP_BROKEN_FEED_RAP }
	}
}

namespace misc
{
	internal struct mwstring { } internal struct mwException { } internal struct mwParserException { }
}

namespace mappedFile
{
	internal struct SenderPoint { }
}

// The host's geometry arrays, point and window handle, and its function table.
public struct SC_SurfArray { }
public struct SC_CurveArray { }
public struct stPoint { }
public struct st_pSCFuncs { }
public struct HWND__ { }
