// Stand-in for the native declarations of the engine and the C++ runtime that Module1 reads: opaque layouts used only through pointers.
namespace NativeLayout
{
	/// <summary>
	/// Each layout here is an empty struct: C# gives it a size of 1 and no fields. The native
	/// declarations it names are the engine's and the C++ runtime's own, so no size or offset can
	/// be taken from this stub.
	/// </summary>
	internal struct AllocatorBase { } internal struct AllocatorTypeA { } internal struct AllocatorTypeC { } internal struct AllocatorTypeD { } internal struct BitmapResourceMap { } internal struct Block32E { }
	internal struct Block32F { } internal struct Block32M { } internal struct Bucket { } internal struct CadcamPoint { } internal struct CalculatedRecord { } internal struct Cell { }
	internal struct Chunk { } internal struct DataRecord { } internal struct DataRecordHandler { } internal struct DataRecordHandlerAlt { } internal struct HandleRecord { } internal struct IncUtils { }
	internal struct Layout88Bytes { } internal struct ListContainer { } internal struct ListIterator { } internal struct ListNodeAllocator { } internal struct LogRecord { } internal struct MapIterator { }
	internal struct MapList { } internal struct Node { } internal struct OkRecord { } internal struct OperationRecord { } internal struct QueueAllocator { } internal struct QueueElement { }
	internal struct QueueNode { } internal struct Range { } internal struct Record { } internal struct Segment { } internal struct SequenceRecord { } internal struct StringBuffer { }
	internal struct Vector { } internal struct VectorBase { } internal struct VectorProxy { } internal struct _Bool_struct { } internal struct _Container_base0 { } internal struct dd { }
	internal struct dn { } internal struct dp { } internal struct dq { } internal struct ds { } internal struct dz { } internal struct eh { }
	internal struct ek { } internal struct fq { } internal struct fw { } internal struct fx { } internal struct gg { } internal struct gh { }
	internal struct gl { } internal struct gv { } internal struct gw { } internal struct gx { } internal struct gy { } internal struct gz { }
	internal struct he { } internal struct hh { } internal struct hj { } internal struct hk { } internal struct hl { } internal struct hm { }
	internal struct hn { } internal struct ho { } internal struct hp { } internal struct hq { } internal struct hu { } internal struct hw { }
	internal struct hx { } internal struct ic { } internal struct ij { } internal struct kx { } internal struct le { } internal struct li { }
	internal struct ma { } internal struct mb { } internal struct mc { } internal struct me { } internal struct mk { } internal struct ml { }
	internal struct mn { } internal struct mx { } internal struct my { } internal struct ne { } internal struct nf { } internal struct ng { }
	internal struct nl { } internal struct nm { } internal struct np { } internal struct nw { } internal struct ny { } internal struct nz { }
	internal struct oe { } internal struct of { } internal struct oj { }
	internal struct ListNodeList { internal struct _Node { } }
	internal struct MapNodeList { internal struct _Node { } }
	internal struct ha { internal struct _Node { } }
	internal struct hf { internal struct _Node { } }
	internal struct nx { internal struct _Node { } }
	internal struct od { internal struct _Node { } }
	internal struct en { internal struct iterator { } internal struct const_iterator { } }
	internal struct ep { internal struct iterator { } internal struct const_iterator { } }
	internal struct ea { internal struct mwTTriangle { } }
	internal struct locale { internal struct facet { } }
}
