/*
 * Keeps the static fields of the Module1 partial class in step and wraps native-style pointer
 * operations for the SURFCAM side of the program. Most methods take no arguments. They either copy
 * one static field into another, or store a value derived from one field into another: doubled,
 * halved, divided by 180, 180 divided by it, squared or negated. A target field therefore changes
 * only when its matching method runs. Pointer helpers treat the first 8 bytes of native structures
 * as addresses, so iterators can be built, compared and advanced, and blocks are handed to delete
 * or to release routines after a pointer cast. The SURFCAM-facing methods store the function table
 * given to InitSurfcamApi, show error boxes, map link-move handling types onto mwMoveHandling
 * actions, and push geometry, machine and utility parameters into an MWUtils object in a fixed
 * order.
 */
using System;
using misc;
using NativeLayout;
using cadcam;
using New5Axis;
internal unsafe partial class Module1
{
    /// <summary>
    /// Copies the current value of apr into afr once. Later writes to apr do not reach afr unless
    /// this method is called again, so call it after apr has been set.
    /// </summary>
    internal static void CopyAprToAfr()
    {
        afr = apr;
    }

    internal static void CopyAluToAga()
    {
        aga = alu;
    }

    internal static void CopyAjiToAnc()
    {
        anc = aji;
    }

    internal static void CopyAhfToAhu()
    {
        ahu = ahf;
    }

    /// <summary>
    /// apr is also the source for afr in CopyAprToAfr. Each copy is separate, so calling one of the
    /// two leaves the other target as it was.
    /// </summary>
    internal static void CopyAprToAeh()
    {
        aeh = apr;
    }

    internal static void CopyAluToAhn()
    {
        ahn = alu;
    }

    internal static void CopyAjiToAgv()
    {
        agv = aji;
    }

    internal static void CopyAhfToAjl()
    {
        ajl = ahf;
    }

    internal static void CopyApvToAfv()
    {
        afv = apv;
    }

    internal static void CopyAmmToAgg()
    {
        agg = amm;
    }

    internal static void CopyAraToAey()
    {
        aey = ara;
    }

    internal static void CopyArhToAhb()
    {
        ahb = arh;
    }

    internal static void CopyApvToAhd()
    {
        ahd = apv;
    }

    internal static void CopyAmmToAfa()
    {
        afa = amm;
    }

    internal static void CopyAraToAoq()
    {
        aoq = ara;
    }

    internal static void CopyArhToApw()
    {
        apw = arh;
    }

    internal static void CopyAjoToAhp()
    {
        ahp = ajo;
    }

    /// <summary>
    /// Returns the pointer it was given, unchanged. The BitmapResourceMap it points to is neither
    /// copied nor inspected, so the caller still owns that object.
    /// </summary>
    internal static BitmapResourceMap* ReturnBitmapResourceMap(BitmapResourceMap* map)
    {
        return map;
    }

    internal static void ReleaseBitmapResourceMap(BitmapResourceMap* map)
    {
    }

    /// <summary>
    /// The same copy pattern starts again for the b-prefixed fields. Each source field feeds two
    /// targets through two separate methods, for example bel goes to aum here and to atc in
    /// CopyBelToAtc.
    /// </summary>
    internal static void CopyBelToAum()
    {
        aum = bel;
    }

    internal static void CopyBaoToAuv()
    {
        auv = bao;
    }

    internal static void CopyAydToBbx()
    {
        bbx = ayd;
    }

    internal static void CopyAwaToAwp()
    {
        awp = awa;
    }

    internal static void CopyBelToAtc()
    {
        atc = bel;
    }

    internal static void CopyBaoToAwi()
    {
        awi = bao;
    }

    internal static void CopyAydToAvq()
    {
        avq = ayd;
    }

    internal static void CopyAwaToAyg()
    {
        ayg = awa;
    }

    internal static void CopyBepToAuq()
    {
        auq = bep;
    }

    internal static void CopyBbhToAvb()
    {
        avb = bbh;
    }

    internal static void CopyBfuToAtt()
    {
        att = bfu;
    }

    internal static void CopyBgbToAvw()
    {
        avw = bgb;
    }

    internal static void CopyBepToAvy()
    {
        avy = bep;
    }

    internal static void CopyBbhToAtv()
    {
        atv = bbh;
    }

    internal static void CopyBfuToBdk()
    {
        bdk = bfu;
    }

    internal static void CopyBgbToBeq()
    {
        beq = bgb;
    }

    internal static void CopyAyjToAwk()
    {
        awk = ayj;
    }

    /// <summary>
    /// The pattern repeats for the next group of fields: bte is copied to bjf here and to bhv in
    /// CopyBteToBhv. Keep both calls if both targets must reflect a new bte.
    /// </summary>
    internal static void CopyBteToBjf()
    {
        bjf = bte;
    }

    internal static void CopyBphToBjo()
    {
        bjo = bph;
    }

    internal static void CopyBmwToBqq()
    {
        bqq = bmw;
    }

    internal static void CopyBktToBli()
    {
        bli = bkt;
    }

    internal static void CopyBteToBhv()
    {
        bhv = bte;
    }

    internal static void CopyBphToBlb()
    {
        blb = bph;
    }

    internal static void CopyBmwToBkj()
    {
        bkj = bmw;
    }

    internal static void CopyBktToBmz()
    {
        bmz = bkt;
    }

    internal static void CopyBtiToBjj()
    {
        bjj = bti;
    }

    internal static void CopyBqaToBju()
    {
        bju = bqa;
    }

    internal static void CopyBunToBim()
    {
        bim = bun;
    }

    internal static void CopyBuuToBkp()
    {
        bkp = buu;
    }

    internal static void CopyBtiToBkr()
    {
        bkr = bti;
    }

    internal static void CopyBqaToBio()
    {
        bio = bqa;
    }

    internal static void CopyBunToBsd()
    {
        bsd = bun;
    }

    internal static void CopyBuuToBtj()
    {
        btj = buu;
    }

    internal static void CopyBncToBld()
    {
        bld = bnc;
    }

    /// <summary>
    /// Same paired-copy scheme for the c-prefixed fields. chy reaches bxz here and bwp in
    /// CopyChyToBwp.
    /// </summary>
    internal static void CopyChyToBxz()
    {
        bxz = chy;
    }

    internal static void CopyCebToByi()
    {
        byi = ceb;
    }

    internal static void CopyCbqToCfk()
    {
        cfk = cbq;
    }

    internal static void CopyBznToCac()
    {
        cac = bzn;
    }

    internal static void CopyChyToBwp()
    {
        bwp = chy;
    }

    internal static void CopyCebToBzv()
    {
        bzv = ceb;
    }

    internal static void CopyCbqToBzd()
    {
        bzd = cbq;
    }

    internal static void CopyBznToCbt()
    {
        cbt = bzn;
    }

    internal static void CopyCicToByd()
    {
        byd = cic;
    }

    internal static void CopyCeuToByo()
    {
        byo = ceu;
    }

    internal static void CopyCjhToBxg()
    {
        bxg = cjh;
    }

    internal static void CopyCjoToBzj()
    {
        bzj = cjo;
    }

    internal static void CopyCicToBzl()
    {
        bzl = cic;
    }

    internal static void CopyCeuToBxi()
    {
        bxi = ceu;
    }

    internal static void CopyCjhToCgx()
    {
        cgx = cjh;
    }

    internal static void CopyCjoToCid()
    {
        cid = cjo;
    }

    internal static void CopyCbwToBzx()
    {
        bzx = cbw;
    }

    internal static void CopyCwsToCms()
    {
        cms = cws;
    }

    internal static void CopyCsvToCnb()
    {
        cnb = csv;
    }

    internal static void CopyCqkToCue()
    {
        cue = cqk;
    }

    internal static void CopyCogToCow()
    {
        cow = cog;
    }

    internal static void CopyCwsToCli()
    {
        cli = cws;
    }

    internal static void CopyCsvToCoo()
    {
        coo = csv;
    }

    internal static void CopyCqkToCnw()
    {
        cnw = cqk;
    }

    internal static void CopyCogToCqn()
    {
        cqn = cog;
    }

    internal static void CopyCwwToCmw()
    {
        cmw = cww;
    }

    internal static void CopyCtoToCnh()
    {
        cnh = cto;
    }

    internal static void CopyCybToClz()
    {
        clz = cyb;
    }

    internal static void CopyCyiToCoc()
    {
        coc = cyi;
    }

    internal static void CopyCwwToCoe()
    {
        coe = cww;
    }

    internal static void CopyCtoToCmb()
    {
        cmb = cto;
    }

    internal static void CopyCybToCvr()
    {
        cvr = cyb;
    }

    internal static void CopyCyiToCwx()
    {
        cwx = cyi;
    }

    internal static void CopyCqqToCoq()
    {
        coq = cqq;
    }

    /// <summary>
    /// Same paired-copy scheme for the d-prefixed fields. dll reaches dbm here and dac in
    /// CopyDllToDac.
    /// </summary>
    internal static void CopyDllToDbm()
    {
        dbm = dll;
    }

    internal static void CopyDhoToDbv()
    {
        dbv = dho;
    }

    internal static void CopyDfdToDix()
    {
        dix = dfd;
    }

    internal static void CopyDdaToDdp()
    {
        ddp = dda;
    }

    internal static void CopyDllToDac()
    {
        dac = dll;
    }

    internal static void CopyDhoToDdi()
    {
        ddi = dho;
    }

    internal static void CopyDfdToDcq()
    {
        dcq = dfd;
    }

    internal static void CopyDdaToDfg()
    {
        dfg = dda;
    }

    internal static void CopyDlpToDbq()
    {
        dbq = dlp;
    }

    internal static void CopyDihToDcb()
    {
        dcb = dih;
    }

    internal static void CopyDmuToDat()
    {
        dat = dmu;
    }

    internal static void CopyDnbToDcw()
    {
        dcw = dnb;
    }

    internal static void CopyDlpToDcy()
    {
        dcy = dlp;
    }

    internal static void CopyDihToDav()
    {
        dav = dih;
    }

    internal static void CopyDmuToDkk()
    {
        dkk = dmu;
    }

    internal static void CopyDnbToDlq()
    {
        dlq = dnb;
    }

    internal static void CopyDfjToDdk()
    {
        ddk = dfj;
    }

    /// <summary>
    /// Two-argument overload of delete. The Deallocate methods below call delete with one argument,
    /// so they bind to a different overload from this one.
    /// </summary>
    internal static void delete(void* pointer, void* place)
    {
    }

    /// <summary>
    /// Stores twice duf in dqg. For example, duf = 3.5 gives dqg = 7.0. The value is fixed at the
    /// moment of the call and does not track later changes to duf.
    /// </summary>
    internal static void StoreDoubledDuf()
    {
        dqg = 2d * duf;
    }

    /// <summary>
    /// Stores half of duf in dtc. For example, duf = 3 gives dtc = 1.5. Because the division is on
    /// doubles, odd values are not rounded.
    /// </summary>
    internal static void StoreHalvedDuf()
    {
        dtc = duf / 2d;
    }

    /// <summary>
    /// Stores duf divided by 180 in dtp. For example, duf = 90 gives dtp = 0.5. A duf of 0 gives 0
    /// and a NaN duf gives NaN.
    /// </summary>
    internal static void StoreDufOver180()
    {
        dtp = duf / 180d;
    }

    /// <summary>
    /// Stores 180 divided by duf in dub. For example, duf = 90 gives 2.0. Double division never
    /// throws: duf = +0.0 gives +Infinity, -0.0 gives -Infinity, and NaN stays NaN.
    /// </summary>
    internal static void Store180OverDuf()
    {
        dub = 180d / duf;
    }

    /// <summary>
    /// dtm is read into a local once, so both factors are the same value even if the field changes
    /// during the call. For example, dtm = -3 gives dty = 9. The result is never negative, but
    /// magnitudes above about 1.3e154 overflow to +Infinity.
    /// </summary>
    internal static void StoreSquaredDtm()
    {
        double value = dtm;
        dty = value * value;
    }

    /// <summary>
    /// Stores the negation of dtv in dua. Negating 0.0 gives -0.0, which compares equal to 0.0 but
    /// divides to -Infinity.
    /// </summary>
    internal static void StoreNegatedDtv()
    {
        dua = -dtv;
    }

    /// <summary>
    /// Stores the negation of dtz in dqq, with the same signed-zero behaviour as StoreNegatedDtv.
    /// </summary>
    internal static void StoreNegatedDtz()
    {
        dqq = -dtz;
    }

    /// <summary>
    /// The cast only reinterprets the iterator pointer as a const_iterator pointer. The pointed-to
    /// data is not converted or copied before it is passed to uen.
    /// </summary>
    internal static void ConvertEnIteratorToConst(en.iterator* iterator)
    {
        uen((en.const_iterator*)iterator);
    }

    /// <summary>
    /// Reinterprets the ep iterator pointer as its const form and forwards it to uep. Nothing is
    /// copied on the way.
    /// </summary>
    internal static void ConvertEpIteratorToConst(ep.iterator* iterator)
    {
        uep((ep.const_iterator*)iterator);
    }

    /// <summary>
    /// Forwards target straight to uhi. This method has no null check of its own, so a null target
    /// reaches uhi as it is.
    /// </summary>
    internal static void ReleaseDp(dp* target)
    {
        uhi(target);
    }

    internal static void ReleaseDn(dn* target)
    {
        uhp(target);
    }

    /// <summary>
    /// Reinterprets target as an mwException pointer and releases it through uda, the same routine
    /// ReleaseParserException uses.
    /// </summary>
    internal static void ReleaseGlException(gl* target)
    {
        uda((mwException*)target);
    }

    internal static void ReleaseGv(gv* target)
    {
    }

    internal static void ReleaseGw(gw* target)
    {
    }

    internal static void ReleaseGx(gx* target)
    {
    }

    internal static void ReleaseHh(hh* target)
    {
    }

    /// <summary>
    /// Frees the block at _Ptr through delete, passed as void*. Only the pointer is handed on;
    /// allocator and count do not change what is released. The other Deallocate methods follow the
    /// same shape for their element types.
    /// </summary>
    internal static void DeallocateFq(gg* allocator, fq* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static void ReleaseHj(hj* target)
    {
    }

    internal static void DeallocateDoubles(gh* allocator, double* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Treats the first 8 bytes of source as an address and writes that address into the first 8
    /// bytes of result. It returns result so the call can be used inline. source must be non-null,
    /// and its first field must hold a pointer stored as 64 bits.
    /// </summary>
    internal static dz* ReadFirstEk(Block32F* source, dz* result)
    {
        ek* first = (ek*)*(long*)source;
        *(long*)result = (long)first;
        return result;
    }

    internal static void ReleaseHk(hk* target)
    {
    }

    /// <summary>
    /// Frees the ek block at _Ptr by passing it to delete as void*.
    /// </summary>
    internal static void DeallocateEk(Segment* allocator, ek* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static void ReleaseHl(hl* target)
    {
    }

    /// <summary>
    /// Forwards target to uir unchanged.
    /// </summary>
    internal static void ReleaseFx(fx* target)
    {
        uir(target);
    }

    /// <summary>
    /// Forwards target to uis unchanged.
    /// </summary>
    internal static void ReleaseFw(fw* target)
    {
        uis(target);
    }

    internal static void ReleaseHm(hm* target)
    {
    }

    internal static void ReleaseHn(hn* target)
    {
    }

    internal static void ReleaseHo(ho* target)
    {
    }

    internal static void ReleaseHp(hp* target)
    {
    }

    internal static void ReleaseHq(hq* target)
    {
    }

    internal static void ReleaseTriangle(ea.mwTTriangle* target)
    {
    }

    internal static void ReleaseIc(ic* target)
    {
    }

    /// <summary>
    /// Frees the triangle array at _Ptr through delete. The count parameter is not passed on.
    /// </summary>
    internal static void DeallocateTriangles(Vector* allocator, ea.mwTTriangle* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Frees the array of surface pointers at _Ptr by passing it to delete as one void* block.
    /// </summary>
    internal static void DeallocateSurfacePointers(Bucket* allocator, stNurbSurface** _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Frees the pointer array at _Ptr through delete.
    /// </summary>
    internal static void DeallocatePointers(Record* allocator, void** _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Frees the control-point array at _Ptr through delete.
    /// </summary>
    internal static void DeallocateControlPoints(Chunk* allocator, mwControlPoint* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Frees the UV control-point array at _Ptr through delete.
    /// </summary>
    internal static void DeallocateUvControlPoints(Cell* allocator, mwUVControlPoint* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Frees the trim-loop array at _Ptr through delete.
    /// </summary>
    internal static void DeallocateTrimLoops(Node* allocator, mwTrimLoop* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static void DestroyFq(gg* _Alval, fq* _Pdest)
    {
    }

    internal static void DestroyEk(Segment* _Alval, ek* _Pdest)
    {
    }

    internal static void DestroyControlPoint(Chunk* _Alval, mwControlPoint* _Pdest)
    {
    }

    internal static void DestroyUvControlPoint(Cell* _Alval, mwUVControlPoint* _Pdest)
    {
    }

    /// <summary>
    /// Reinterprets _Pdest as the pointer type ulf takes and hands it to ulf. _Alval plays no part
    /// in the call.
    /// </summary>
    internal static void DestroyLayout88Bytes(hu* _Alval, Layout88Bytes* _Pdest)
    {
        ulf((ij*)_Pdest);
    }

    internal static void DestroyTriangle(Vector* _Alval, ea.mwTTriangle* _Pdest)
    {
    }

    internal static void DestroySurfacePointer(Bucket* _Alval, stNurbSurface** _Pdest)
    {
    }

    /// <summary>
    /// Stores twice dww in dvm. For example, dww = 2.5 gives 5.0.
    /// </summary>
    internal static void StoreDoubledDww()
    {
        dvm = 2d * dww;
    }

    /// <summary>
    /// Stores half of dww in dvz. For example, dww = 5 gives 2.5.
    /// </summary>
    internal static void StoreHalvedDww()
    {
        dvz = dww / 2d;
    }

    /// <summary>
    /// Stores dww divided by 180 in dwg. For example, dww = 45 gives 0.25.
    /// </summary>
    internal static void StoreDwwOver180()
    {
        dwg = dww / 180d;
    }

    /// <summary>
    /// Stores 180 divided by dww in dws. For example, dww = 45 gives 4.0, and dww = 0 gives
    /// Infinity without an exception.
    /// </summary>
    internal static void Store180OverDww()
    {
        dws = 180d / dww;
    }

    /// <summary>
    /// Reads dwd once into a local and stores its square in dwp. For example, dwd = 1.5 gives 2.25.
    /// </summary>
    internal static void StoreSquaredDwd()
    {
        double value = dwd;
        dwp = value * value;
    }

    /// <summary>
    /// Stores the negation of dwm in dwr.
    /// </summary>
    internal static void StoreNegatedDwm()
    {
        dwr = -dwm;
    }

    /// <summary>
    /// Stores the negation of dwq in dvp.
    /// </summary>
    internal static void StoreNegatedDwq()
    {
        dvp = -dwq;
    }

    /// <summary>
    /// Calls umh with incUtils, packetUtils and 2, then returns status. The status is set to 0 and
    /// never changed, so every normal return is 0 whatever umh does. An exception from umh
    /// propagates instead of producing a return value.
    /// </summary>
    internal static int ProcessPacket(IncUtils* incUtils, PacketUtils packetUtils)
    {
        int status = 0;
        umh(incUtils, packetUtils, 2);
        return status;
    }

    /// <summary>
    /// Same paired-copy scheme for the e-prefixed fields. eir reaches dys here and dxi in
    /// CopyEirToDxi.
    /// </summary>
    internal static void CopyEirToDys()
    {
        dys = eir;
    }

    internal static void CopyEeuToDzb()
    {
        dzb = eeu;
    }

    internal static void CopyEcjToEgd()
    {
        egd = ecj;
    }

    internal static void CopyEagToEav()
    {
        eav = eag;
    }

    internal static void CopyEirToDxi()
    {
        dxi = eir;
    }

    internal static void CopyEeuToEao()
    {
        eao = eeu;
    }

    internal static void CopyEcjToDzw()
    {
        dzw = ecj;
    }

    internal static void CopyEagToEcm()
    {
        ecm = eag;
    }

    internal static void CopyEivToDyw()
    {
        dyw = eiv;
    }

    internal static void CopyEfnToDzh()
    {
        dzh = efn;
    }

    internal static void CopyEkaToDxz()
    {
        dxz = eka;
    }

    internal static void CopyEkhToEac()
    {
        eac = ekh;
    }

    internal static void CopyEivToEae()
    {
        eae = eiv;
    }

    internal static void CopyEfnToDyb()
    {
        dyb = efn;
    }

    internal static void CopyEkaToEhq()
    {
        ehq = eka;
    }

    internal static void CopyEkhToEiw()
    {
        eiw = ekh;
    }

    internal static void CopyEcpToEaq()
    {
        eaq = ecp;
    }

    /// <summary>
    /// Stores twice ene in elz. For example, ene = 4 gives 8.
    /// </summary>
    internal static void StoreDoubledEne()
    {
        elz = 2d * ene;
    }

    /// <summary>
    /// Stores half of ene in emi. For example, ene = 4 gives 2.
    /// </summary>
    internal static void StoreHalvedEne()
    {
        emi = ene / 2d;
    }

    /// <summary>
    /// Stores ene divided by 180 in emo. For example, ene = 360 gives 2.
    /// </summary>
    internal static void StoreEneOver180()
    {
        emo = ene / 180d;
    }

    /// <summary>
    /// Stores 180 divided by ene in ena. For example, ene = 360 gives 0.5, and ene = 0 gives
    /// Infinity.
    /// </summary>
    internal static void Store180OverEne()
    {
        ena = 180d / ene;
    }

    /// <summary>
    /// Reads eml once and stores its square in emx. For example, eml = -2 gives 4.
    /// </summary>
    internal static void StoreSquaredEml()
    {
        double value = eml;
        emx = value * value;
    }

    /// <summary>
    /// Stores the negation of emu in emz.
    /// </summary>
    internal static void StoreNegatedEmu()
    {
        emz = -emu;
    }

    /// <summary>
    /// Stores the negation of emy in emb.
    /// </summary>
    internal static void StoreNegatedEmy()
    {
        emb = -emy;
    }

    /// <summary>
    /// Same paired-copy scheme again: fax reaches eqb here and eoo in CopyFaxToEoo.
    /// </summary>
    internal static void CopyFaxToEqb()
    {
        eqb = fax;
    }

    internal static void CopyEwuToEqk()
    {
        eqk = ewu;
    }

    internal static void CopyEugToEyf()
    {
        eyf = eug;
    }

    internal static void CopyEsdToEss()
    {
        ess = esd;
    }

    internal static void CopyFaxToEoo()
    {
        eoo = fax;
    }

    internal static void CopyEwuToEsl()
    {
        esl = ewu;
    }

    internal static void CopyEugToErl()
    {
        erl = eug;
    }

    internal static void CopyEsdToEuj()
    {
        euj = esd;
    }

    internal static void CopyFbbToEqf()
    {
        eqf = fbb;
    }

    internal static void CopyExpToEqq()
    {
        eqq = exp;
    }

    internal static void CopyFciToEph()
    {
        eph = fci;
    }

    internal static void CopyFcpToErz()
    {
        erz = fcp;
    }

    internal static void CopyFbbToEsb()
    {
        esb = fbb;
    }

    internal static void CopyExpToEpj()
    {
        epj = exp;
    }

    internal static void CopyFciToEzt()
    {
        ezt = fci;
    }

    internal static void CopyFcpToFbc()
    {
        fbc = fcp;
    }

    internal static void CopyEumToEsn()
    {
        esn = eum;
    }

    /// <summary>
    /// Forwards the facet pointer to wkq without touching it.
    /// </summary>
    internal static void ReleaseLocaleFacet(locale.facet* facet)
    {
        wkq(facet);
    }

    internal static void EmptyInitializer1()
    {
    }

    internal static void EmptyInitializer2()
    {
    }

    internal static void EmptyInitializer3()
    {
    }

    internal static void EmptyInitializer4()
    {
    }

    internal static void EmptyInitializer5()
    {
    }

    internal static void EmptyInitializer6()
    {
    }

    internal static void EmptyInitializer7()
    {
    }

    internal static void EmptyInitializer8()
    {
    }

    internal static void EmptyInitializer9()
    {
    }

    /// <summary>
    /// Writes the address _Parg into the first 8 bytes of target and returns target. Only _Parg
    /// ends up in target; _Pstring does not affect the result.
    /// </summary>
    internal static dd* InitStringFromParts(dd* target, sbyte* _Parg, _Container_base0* _Pstring)
    {
        *(long*)target = (long)_Parg;
        return target;
    }

    /// <summary>
    /// upa is applied to _Loc first, and its result is passed to wnm together with _Ch. Whatever
    /// sbyte wnm returns is passed back unchanged.
    /// </summary>
    internal static sbyte ConvertCharWithLocale(sbyte _Ch, locale* _Loc)
    {
        return wnm(upa(_Loc), _Ch);
    }

    /// <summary>
    /// Same paired-copy scheme for the f-prefixed fields. fqb reaches fgb here and feq in
    /// CopyFqbToFeq.
    /// </summary>
    internal static void CopyFqbToFgb()
    {
        fgb = fqb;
    }

    internal static void CopyFmdToFgk()
    {
        fgk = fmd;
    }

    internal static void CopyFjsToFnm()
    {
        fnm = fjs;
    }

    internal static void CopyFhpToFie()
    {
        fie = fhp;
    }

    internal static void CopyFqbToFeq()
    {
        feq = fqb;
    }

    internal static void CopyFmdToFhx()
    {
        fhx = fmd;
    }

    internal static void CopyFjsToFhf()
    {
        fhf = fjs;
    }

    internal static void CopyFhpToFjv()
    {
        fjv = fhp;
    }

    internal static void CopyFqfToFgf()
    {
        fgf = fqf;
    }

    internal static void CopyFmwToFgq()
    {
        fgq = fmw;
    }

    internal static void CopyFrlToFfi()
    {
        ffi = frl;
    }

    internal static void CopyFrsToFhl()
    {
        fhl = frs;
    }

    internal static void CopyFqfToFhn()
    {
        fhn = fqf;
    }

    internal static void CopyFmwToFfk()
    {
        ffk = fmw;
    }

    internal static void CopyFrlToFpa()
    {
        fpa = frl;
    }

    internal static void CopyFrsToFqg()
    {
        fqg = frs;
    }

    internal static void CopyFjyToFhz()
    {
        fhz = fjy;
    }

    internal static void CopyGewToFuw()
    {
        fuw = gew;
    }

    internal static void CopyGayToFvf()
    {
        fvf = gay;
    }

    internal static void CopyFynToGch()
    {
        gch = fyn;
    }

    internal static void CopyFwkToFwz()
    {
        fwz = fwk;
    }

    internal static void CopyGewToFtm()
    {
        ftm = gew;
    }

    internal static void CopyGayToFws()
    {
        fws = gay;
    }

    internal static void CopyFynToFwa()
    {
        fwa = fyn;
    }

    internal static void CopyFwkToFyq()
    {
        fyq = fwk;
    }

    internal static void CopyGfaToFva()
    {
        fva = gfa;
    }

    internal static void CopyGbrToFvl()
    {
        fvl = gbr;
    }

    internal static void CopyGgfToFud()
    {
        fud = ggf;
    }

    internal static void CopyGgmToFwg()
    {
        fwg = ggm;
    }

    internal static void CopyGfaToFwi()
    {
        fwi = gfa;
    }

    internal static void CopyGbrToFuf()
    {
        fuf = gbr;
    }

    internal static void CopyGgfToGdu()
    {
        gdu = ggf;
    }

    internal static void CopyGgmToGfb()
    {
        gfb = ggm;
    }

    internal static void CopyFytToFwu()
    {
        fwu = fyt;
    }

    /// <summary>
    /// Same paired-copy scheme for the g-prefixed fields. gtp reaches gjq here and gig in
    /// CopyGtpToGig.
    /// </summary>
    internal static void CopyGtpToGjq()
    {
        gjq = gtp;
    }

    internal static void CopyGpsToGjz()
    {
        gjz = gps;
    }

    internal static void CopyGnhToGrb()
    {
        grb = gnh;
    }

    internal static void CopyGleToGlt()
    {
        glt = gle;
    }

    internal static void CopyGtpToGig()
    {
        gig = gtp;
    }

    internal static void CopyGpsToGlm()
    {
        glm = gps;
    }

    internal static void CopyGnhToGku()
    {
        gku = gnh;
    }

    internal static void CopyGleToGnk()
    {
        gnk = gle;
    }

    /// <summary>
    /// Despite the method name, the target is link_lead_in_out_small. gtt is also copied into
    /// link_lead_in_out by CopyGttToGlc, so both calls are needed if both fields must follow gtt.
    /// </summary>
    internal static void CopyGttToGju()
    {
        link_lead_in_out_small = gtt;
    }

    /// <summary>
    /// Writes gql into link_lead_in_small. CopyGqlToGiz writes the same source into link_lead_in.
    /// </summary>
    internal static void CopyGqlToGkf()
    {
        link_lead_in_small = gql;
    }

    /// <summary>
    /// Writes guy into link_lead_none_small. CopyGuyToGso writes the same source into
    /// link_lead_none.
    /// </summary>
    internal static void CopyGuyToGix()
    {
        link_lead_none_small = guy;
    }

    /// <summary>
    /// Writes gvf into link_lead_out_small. CopyGvfToGtu writes the same source into link_lead_out.
    /// </summary>
    internal static void CopyGvfToGla()
    {
        link_lead_out_small = gvf;
    }

    internal static void CopyGttToGlc()
    {
        link_lead_in_out = gtt;
    }

    internal static void CopyGqlToGiz()
    {
        link_lead_in = gql;
    }

    internal static void CopyGuyToGso()
    {
        link_lead_none = guy;
    }

    internal static void CopyGvfToGtu()
    {
        link_lead_out = gvf;
    }

    internal static void CopyGnnToGlo()
    {
        glo = gnn;
    }

    /// <summary>
    /// Same paired-copy scheme for the h-prefixed fields. hij reaches gyj here and gwz in
    /// CopyHijToGwz.
    /// </summary>
    internal static void CopyHijToGyj()
    {
        gyj = hij;
    }

    internal static void CopyHemToGys()
    {
        gys = hem;
    }

    internal static void CopyHcaToHfv()
    {
        hfv = hca;
    }

    internal static void CopyGzxToHam()
    {
        ham = gzx;
    }

    internal static void CopyHijToGwz()
    {
        gwz = hij;
    }

    internal static void CopyHemToHaf()
    {
        haf = hem;
    }

    internal static void CopyHcaToGzn()
    {
        gzn = hca;
    }

    internal static void CopyGzxToHcd()
    {
        hcd = gzx;
    }

    internal static void CopyHinToGyn()
    {
        gyn = hin;
    }

    internal static void CopyHffToGyy()
    {
        gyy = hff;
    }

    internal static void CopyHjsToGxq()
    {
        gxq = hjs;
    }

    internal static void CopyHjzToGzt()
    {
        gzt = hjz;
    }

    internal static void CopyHinToGzv()
    {
        gzv = hin;
    }

    internal static void CopyHffToGxs()
    {
        gxs = hff;
    }

    internal static void CopyHjsToHhi()
    {
        hhi = hjs;
    }

    internal static void CopyHjzToHio()
    {
        hio = hjz;
    }

    internal static void CopyHcgToHah()
    {
        hah = hcg;
    }

    internal static void CopyHxcToHnd()
    {
        hnd = hxc;
    }

    internal static void CopyHtfToHnm()
    {
        hnm = htf;
    }

    internal static void CopyHquToHuo()
    {
        huo = hqu;
    }

    internal static void CopyHorToHpg()
    {
        hpg = hor;
    }

    internal static void CopyHxcToHlt()
    {
        hlt = hxc;
    }

    internal static void CopyHtfToHoz()
    {
        hoz = htf;
    }

    internal static void CopyHquToHoh()
    {
        hoh = hqu;
    }

    internal static void CopyHorToHqx()
    {
        hqx = hor;
    }

    internal static void CopyHxgToHnh()
    {
        hnh = hxg;
    }

    internal static void CopyHtyToHns()
    {
        hns = hty;
    }

    internal static void CopyHylToHmk()
    {
        hmk = hyl;
    }

    internal static void CopyHysToHon()
    {
        hon = hys;
    }

    internal static void CopyHxgToHop()
    {
        hop = hxg;
    }

    internal static void CopyHtyToHmm()
    {
        hmm = hty;
    }

    internal static void CopyHylToHwb()
    {
        hwb = hyl;
    }

    internal static void CopyHysToHxh()
    {
        hxh = hys;
    }

    internal static void CopyHraToHpb()
    {
        hpb = hra;
    }

    /// <summary>
    /// Same paired-copy scheme for the i-prefixed fields. ilv reaches ibw here and iam in
    /// CopyIlvToIam.
    /// </summary>
    internal static void CopyIlvToIbw()
    {
        ibw = ilv;
    }

    internal static void CopyIhyToIcf()
    {
        icf = ihy;
    }

    internal static void CopyIfnToIjh()
    {
        ijh = ifn;
    }

    internal static void CopyIdkToIdz()
    {
        idz = idk;
    }

    internal static void CopyIlvToIam()
    {
        iam = ilv;
    }

    internal static void CopyIhyToIds()
    {
        ids = ihy;
    }

    internal static void CopyIfnToIda()
    {
        ida = ifn;
    }

    internal static void CopyIdkToIfq()
    {
        ifq = idk;
    }

    internal static void CopyIlzToIca()
    {
        ica = ilz;
    }

    internal static void CopyIirToIcl()
    {
        icl = iir;
    }

    internal static void CopyIneToIbd()
    {
        ibd = ine;
    }

    internal static void CopyInlToIdg()
    {
        idg = inl;
    }

    internal static void CopyIlzToIdi()
    {
        idi = ilz;
    }

    internal static void CopyIirToIbf()
    {
        ibf = iir;
    }

    internal static void CopyIneToIku()
    {
        iku = ine;
    }

    internal static void CopyInlToIma()
    {
        ima = inl;
    }

    internal static void CopyIftToIdu()
    {
        idu = ift;
    }

    internal static void CopyJapToIqq()
    {
        iqq = jap;
    }

    internal static void CopyIwsToIqz()
    {
        iqz = iws;
    }

    internal static void CopyIuhToIyb()
    {
        iyb = iuh;
    }

    internal static void CopyIseToIst()
    {
        ist = ise;
    }

    internal static void CopyJapToIpg()
    {
        ipg = jap;
    }

    internal static void CopyIwsToIsm()
    {
        ism = iws;
    }

    internal static void CopyIuhToIru()
    {
        iru = iuh;
    }

    internal static void CopyIseToIuk()
    {
        iuk = ise;
    }

    internal static void CopyJatToIqu()
    {
        iqu = jat;
    }

    internal static void CopyIxlToIrf()
    {
        irf = ixl;
    }

    internal static void CopyJbyToIpx()
    {
        ipx = jby;
    }

    internal static void CopyJcfToIsa()
    {
        isa = jcf;
    }

    internal static void CopyJatToIsc()
    {
        isc = jat;
    }

    internal static void CopyIxlToIpz()
    {
        ipz = ixl;
    }

    internal static void CopyJbyToIzo()
    {
        izo = jby;
    }

    internal static void CopyJcfToJau()
    {
        jau = jcf;
    }

    internal static void CopyIunToIso()
    {
        iso = iun;
    }

    /// <summary>
    /// Same paired-copy scheme for the j-prefixed fields. jpi reaches jfj here and jdz in
    /// CopyJpiToJdz.
    /// </summary>
    internal static void CopyJpiToJfj()
    {
        jfj = jpi;
    }

    internal static void CopyJllToJfs()
    {
        jfs = jll;
    }

    internal static void CopyJjaToJmu()
    {
        jmu = jja;
    }

    internal static void CopyJgxToJhm()
    {
        jhm = jgx;
    }

    internal static void CopyJpiToJdz()
    {
        jdz = jpi;
    }

    internal static void CopyJllToJhf()
    {
        jhf = jll;
    }

    internal static void CopyJjaToJgn()
    {
        jgn = jja;
    }

    internal static void CopyJgxToJjd()
    {
        jjd = jgx;
    }

    internal static void CopyJpmToJfn()
    {
        jfn = jpm;
    }

    internal static void CopyJmeToJfy()
    {
        jfy = jme;
    }

    internal static void CopyJqrToJeq()
    {
        jeq = jqr;
    }

    internal static void CopyJqyToJgt()
    {
        jgt = jqy;
    }

    internal static void CopyJpmToJgv()
    {
        jgv = jpm;
    }

    internal static void CopyJmeToJes()
    {
        jes = jme;
    }

    internal static void CopyJqrToJoh()
    {
        joh = jqr;
    }

    internal static void CopyJqyToJpn()
    {
        jpn = jqy;
    }

    internal static void CopyJjgToJhh()
    {
        jhh = jjg;
    }

    /// <summary>
    /// Stores twice jub in jsw. For example, jub = 1.25 gives 2.5.
    /// </summary>
    internal static void StoreDoubledJub()
    {
        jsw = 2d * jub;
    }

    /// <summary>
    /// Stores half of jub in jtf. For example, jub = 1.25 gives 0.625.
    /// </summary>
    internal static void StoreHalvedJub()
    {
        jtf = jub / 2d;
    }

    /// <summary>
    /// Stores jub divided by 180 in jtl. For example, jub = 18 gives 0.1.
    /// </summary>
    internal static void StoreJubOver180()
    {
        jtl = jub / 180d;
    }

    /// <summary>
    /// Stores 180 divided by jub in jtx. For example, jub = 18 gives 10, and jub = 0 gives
    /// Infinity.
    /// </summary>
    internal static void Store180OverJub()
    {
        jtx = 180d / jub;
    }

    /// <summary>
    /// Reads jti once and stores its square in jtu. For example, jti = 3 gives 9.
    /// </summary>
    internal static void StoreSquaredJti()
    {
        double value = jti;
        jtu = value * value;
    }

    /// <summary>
    /// Stores the negation of jtr in jtw.
    /// </summary>
    internal static void StoreNegatedJtr()
    {
        jtw = -jtr;
    }

    /// <summary>
    /// Stores the negation of jtv in jsy.
    /// </summary>
    internal static void StoreNegatedJtv()
    {
        jsy = -jtv;
    }

    /// <summary>
    /// Shows errMsg in a modal Windows Forms box with the caption "SURFCAM", a single OK button and
    /// the Hand icon. MessageBox.Show blocks the calling thread until the user closes the box, and
    /// the returned DialogResult is discarded.
    /// </summary>
    internal static void ShowSurfcamError(string errMsg)
    {
        System.Windows.Forms.MessageBox.Show(errMsg, "SURFCAM", 
            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
    }

    internal static void UnloadDll()
    {
    }

    /// <summary>
    /// A null pFuncs returns -1 and leaves ut_p_pSCFuncs as it was. Otherwise the pointer itself,
    /// not a copy of the table, is stored and 0 is returned. The caller must keep the table alive
    /// while ut_p_pSCFuncs is in use. A second call overwrites the stored pointer.
    /// </summary>
    internal static int InitSurfcamApi(st_pSCFuncs* pFuncs)
    {
        int result;
        if (pFuncs == null)
        {
            result = -1;
        }
        else
        {
            ut_p_pSCFuncs = pFuncs;
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Forwards to the Win32 ANSI MessageBoxA. lpText and lpCaption must be null-terminated
    /// single-byte strings. The return value is the Win32 identifier of the button pressed, or 0 on
    /// failure.
    /// </summary>
    internal static int MessageBox(HWND__* hWnd, sbyte* lpText, sbyte* lpCaption, uint uType)
    {
        return MessageBoxA(hWnd, lpText, lpCaption, uType);
    }

    internal static void ReleaseBoolStruct(_Bool_struct* target)
    {
    }

    /// <summary>
    /// Stores twice knn in kbl. For example, knn = 0.5 gives 1.
    /// </summary>
    internal static void StoreDoubledKnn()
    {
        kbl = 2d * knn;
    }

    /// <summary>
    /// Stores half of knn in klg. For example, knn = 0.5 gives 0.25.
    /// </summary>
    internal static void StoreHalvedKnn()
    {
        klg = knn / 2d;
    }

    /// <summary>
    /// Stores knn divided by 180 in kmx. For example, knn = 540 gives 3.
    /// </summary>
    internal static void StoreKnnOver180()
    {
        kmx = knn / 180d;
    }

    /// <summary>
    /// Stores 180 divided by knn in knj. For example, knn = 540 gives about 0.3333, and knn = 0
    /// gives Infinity.
    /// </summary>
    internal static void Store180OverKnn()
    {
        knj = 180d / knn;
    }

    /// <summary>
    /// Reads kmu once and stores its square in kng. For example, kmu = 0.1 gives about 0.01.
    /// </summary>
    internal static void StoreSquaredKmu()
    {
        double value = kmu;
        kng = value * value;
    }

    /// <summary>
    /// Stores the negation of knd in kni.
    /// </summary>
    internal static void StoreNegatedKnd()
    {
        kni = -knd;
    }

    /// <summary>
    /// Stores the negation of knh in kcn.
    /// </summary>
    internal static void StoreNegatedKnh()
    {
        kcn = -knh;
    }

    /// <summary>
    /// When toCopy and target are the same address, the copy through vbt is skipped, so an object
    /// is never copied onto itself. Both branches return target, which lets calls be chained in the
    /// manner of an assignment operator.
    /// </summary>
    internal static mwCCWith2DegOptionsList* CopyCcWith2DegOptions(mwCCWith2DegOptionsList* target, mwCCWith2DegOptionsList* toCopy)
    {
        mwCCWith2DegOptionsList* result;
        if (toCopy == target)
        {
            result = target;
        }
        else
        {
            vbt((Block32M*)target, (Block32M*)toCopy);
            result = target;
        }
        return result;
    }

    /// <summary>
    /// Reinterprets both pointers as mwInterlinkHandeler and lets uvv copy source into target. It
    /// returns target for chaining. Unlike CopyCcWith2DegOptions, there is no same-address check
    /// here.
    /// </summary>
    internal static mwGapsAlongCut* CopyGapsAlongCut(mwGapsAlongCut* target, mwGapsAlongCut* source)
    {
        uvv((mwInterlinkHandeler*)target, (mwInterlinkHandeler*)source);
        return target;
    }

    /// <summary>
    /// Reinterprets the parser exception as mwException and releases it through uda, like
    /// ReleaseGlException.
    /// </summary>
    internal static void ReleaseParserException(mwParserException* target)
    {
        uda((mwException*)target);
    }

    /// <summary>
    /// Passes the address of ExitCallback to _atexit_m as an unmanaged function pointer. Each call
    /// registers the callback again.
    /// </summary>
    internal static void RegisterExitHandler()
    {
        _atexit_m((delegate*<void>)(&ExitCallback));
    }

    internal static void ExitCallback()
    {
    }

    /// <summary>
    /// Reads the first 8 bytes of utils as a 64-bit value and passes it, with updateHandler
    /// reinterpreted as mwUpdateHandler, to wyp. utils must be non-null.
    /// </summary>
    internal static void ApplyUpdateHandler(MWUtils* utils, scUpdateHandler* updateHandler)
    {
        wyp(*(long*)utils, (mwUpdateHandler*)updateHandler);
    }

    /// <summary>
    /// The three link and gap release methods all reinterpret their argument as mwInterlinkHandeler
    /// and share the one release path uyv.
    /// </summary>
    internal static void ReleaseLinkBetweenSlices(mwLinkBetweenSlices* target)
    {
        uyv((mwInterlinkHandeler*)target);
    }

    internal static void ReleaseGapsAlongCut(mwGapsAlongCut* target)
    {
        uyv((mwInterlinkHandeler*)target);
    }

    internal static void ReleaseLinkBetweenPasses(mwLinkBetweenPasses* target)
    {
        uyv((mwInterlinkHandeler*)target);
    }

    /// <summary>
    /// Maps each of the six LinkMoveHandlingTypes cases to the mwMoveHandling action of the same
    /// suffix. For example, ACTION_GAP_BLEND_SPLINE gives GAP_BLEND_SPLINE. Any other value,
    /// including an integer cast to the enum, falls to GAP_DIRECT, so from the result alone it
    /// cannot be told apart from ACTION_GAP_DIRECT.
    /// </summary>
    internal static mwMoveHandling.Action MapLinkMoveAction(LinkMoveHandlingTypes scAction)
    {
        mwMoveHandling.Action action;
        LinkMoveHandlingTypes handlingType = scAction;
        switch (handlingType)
        {
            case LinkMoveHandlingTypes.ACTION_GAP_DIRECT:
                action = mwMoveHandling.Action.GAP_DIRECT;
                break;
            case LinkMoveHandlingTypes.ACTION_GAP_BROKEN_FEED:
                action = mwMoveHandling.Action.GAP_BROKEN_FEED;
                break;
            case LinkMoveHandlingTypes.ACTION_GAP_RAPID_PLANE:
                action = mwMoveHandling.Action.GAP_RAPID_PLANE;
                break;
            case LinkMoveHandlingTypes.ACTION_GAP_FOLLOW_SURFS:
                action = mwMoveHandling.Action.GAP_FOLLOW_SURFS;
                break;
            case LinkMoveHandlingTypes.ACTION_GAP_BLEND_SPLINE:
                action = mwMoveHandling.Action.GAP_BLEND_SPLINE;
                break;
            case LinkMoveHandlingTypes.ACTION_GAP_BROKEN_FEED_RAP:
                action = mwMoveHandling.Action.GAP_BROKEN_FEED_RAP;
                break;
            default:
                action = mwMoveHandling.Action.GAP_DIRECT;
                break;
        }
        return action;
    }

    /// <summary>
    /// Each step gets the same utils and scMachParams, in this sequence. ApplyUtilityParams runs
    /// second to last, just before vbd. Keep the order when adding steps unless the callees are
    /// known not to depend on each other.
    /// </summary>
    internal static void ApplyMachineParams(MWUtils* utils, MachParams scMachParams)
    {
        uyd(utils, scMachParams);
        uzd(utils, scMachParams);
        uzc(utils, scMachParams);
        uzi(utils, scMachParams);
        uyc(utils, scMachParams);
        uzl(utils, scMachParams);
        uzo(utils, scMachParams);
        ApplyUtilityParams(utils, scMachParams);
        vbd(utils, scMachParams);
    }

    /// <summary>
    /// uxl runs first. A zero status returns 0 at once, without applying the machine parameters. A
    /// nonzero status runs ApplyMachineParams and is then returned unchanged. For example, uxl
    /// returning 1 applies the parameters and returns 1.
    /// </summary>
    internal static int ApplyGeometryAndParams(MWUtils* utils, SCGeometry scGeometry, MachParams scMachParams, PacketUtils packetUtils)
    {
        int status = uxl(utils, scGeometry, scMachParams, packetUtils);
        int result;
        if (status == 0)
        {
            result = status;
        }
        else
        {
            ApplyMachineParams(utils, scMachParams);
            result = status;
        }
        return result;
    }

    /// <summary>
    /// Sends the smoothing and Y-axis settings to the object that wyo returns for the first 8 bytes
    /// of utils; wyo is called again for each setting.
    /// </summary>
    internal static void ApplyUtilityParams(MWUtils* utils, MachParams scMachParams)
    {
        UtilityParams utilityParams = null;
        // The result is used without a null check, so a null from GetUtilityParams throws
        // NullReferenceException at the first property read.
        utilityParams = scMachParams.GetUtilityParams();
        wss(wyo(*(long*)utils), utilityParams.SmoothSurfaceNormals);
        // The threshold is sent only when smoothing is on. When it is off, this method leaves
        // whatever threshold the receiver already holds untouched.
        if (utilityParams.SmoothSurfaceNormals)
        {
            wst(wyo(*(long*)utils), utilityParams.SmoothingThreshold);
        }
        wsv(wyo(*(long*)utils), utilityParams.SetYAxisLimit);
        // MinYAxisLimit and MaxYAxisLimit are sent only when SetYAxisLimit is true. The minimum is
        // always sent before the maximum.
        if (utilityParams.SetYAxisLimit)
        {
            wsw(wyo(*(long*)utils), utilityParams.MinYAxisLimit);
            wsx(wyo(*(long*)utils), utilityParams.MaxYAxisLimit);
        }
    }

    /// <summary>
    /// Forwards target to vic unchanged.
    /// </summary>
    internal static void ReleaseLi(li* target)
    {
        vic(target);
    }

    /// <summary>
    /// Forwards target to vid unchanged.
    /// </summary>
    internal static void ReleaseDq(dq* target)
    {
        vid(target);
    }

    /// <summary>
    /// Forwards target to vie unchanged.
    /// </summary>
    internal static void ReleaseDs(ds* target)
    {
        vie(target);
    }

    /// <summary>
    /// The MarshalAs U1 attribute makes the bool cross to native callers as a single byte, the same
    /// for each IsValid method here.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsValidMa(ma* item, double value)
    {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsValidMe(me* item, double value)
    {
        return true;
    }

    /// <summary>
    /// Forwards target to vjb unchanged.
    /// </summary>
    internal static void ReleaseMc(mc* target)
    {
        vjb(target);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsValidMb(mb* item, double value)
    {
        return true;
    }

    internal static double GetMbValue(mb* item)
    {
        return 0d;
    }

    /// <summary>
    /// Forwards target to vjc unchanged.
    /// </summary>
    internal static void ReleaseMl(ml* target)
    {
        vjc(target);
    }

    /// <summary>
    /// Forwards target to vjf unchanged.
    /// </summary>
    internal static void ReleaseMn(mn* target)
    {
        vjf(target);
    }

    internal static void ReleaseGy(gy* target)
    {
    }

    internal static void ReleaseMx(mx* target)
    {
    }

    /// <summary>
    /// Forwards target to vko unchanged.
    /// </summary>
    internal static void ReleaseMy(my* target)
    {
        vko(target);
    }

    /// <summary>
    /// Forwards the StringBuffer pointer to vkq unchanged.
    /// </summary>
    internal static void ReleaseStringBuffer(StringBuffer* target)
    {
        vkq(target);
    }

    /// <summary>
    /// Copies the address stored in the first 8 bytes of source into the first 8 bytes of result
    /// and returns result. It follows the same layout rule as ReadFirstEk.
    /// </summary>
    internal static le* ReadFirstCadcamPoint(Block32E* source, le* result)
    {
        CadcamPoint* first = (CadcamPoint*)*(long*)source;
        *(long*)result = (long)first;
        return result;
    }

    internal static void ReleaseNe(ne* target)
    {
    }

    internal static void ReleaseNf(nf* target)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsValidNl(nl* item, double value)
    {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsValidNm(nm* item, double value)
    {
        return true;
    }

    /// <summary>
    /// Frees the sender-point array at _Ptr through delete.
    /// </summary>
    internal static void DeallocateSenderPoints(Range* allocator, mappedFile.SenderPoint* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Stores _Pnode's address as the iterator's only content and returns the iterator. _Plist is
    /// not recorded, so iterators from different lists compare equal whenever they hold the same
    /// node address.
    /// </summary>
    internal static hw* InitHaIterator(hw* iterator, ha._Node* _Pnode, gz* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    /// <summary>
    /// Frees the block whose address sits in the first 8 bytes of list. The list's own field is not
    /// cleared, so it still holds the freed address after the call and must not be used again.
    /// </summary>
    internal static void FreeNwHead(nw* list)
    {
        delete((void*)*(long*)list);
    }

    internal static void ReleaseNy(ny* target)
    {
    }

    /// <summary>
    /// Frees the block at _Ptr through delete.
    /// </summary>
    internal static void DeallocateMa(np* allocator, ma* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Stores _Parg's address in the first 8 bytes of iterator and returns it. _Pvector does not
    /// take part.
    /// </summary>
    internal static mk* InitProfilePointIterator(mk* iterator, ToolDisplay.ProfilePoint* _Parg, _Container_base0* _Pvector)
    {
        *(long*)iterator = (long)_Parg;
        return iterator;
    }

    /// <summary>
    /// Reads the node address from the first 8 bytes of source and writes it into result, which is
    /// returned.
    /// </summary>
    internal static nz* ReadFirstOdNode(ng* source, nz* result)
    {
        od._Node* first = (od._Node*)*(long*)source;
        *(long*)result = (long)first;
        return result;
    }

    /// <summary>
    /// Frees the block addressed by the first 8 bytes of list. As in FreeNwHead, that field is left
    /// holding the old address.
    /// </summary>
    internal static void FreeMapListHead(MapList* list)
    {
        delete((void*)*(long*)list);
    }

    /// <summary>
    /// Two iterators are equal exactly when their stored 8-byte addresses match. Two iterators both
    /// holding the address of node A compare equal; A and B do not. The int step only turns the
    /// comparison into 1 or 0 before it becomes a bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AreIteratorsEqual(kx* iterator, kx* _Right)
    {
        int same;
        if (*(long*)iterator == *(long*)_Right)
        {
            same = 1;
        }
        else
        {
            same = 0;
        }
        return same != 0;
    }

    /// <summary>
    /// Records _Pnode's address in the iterator and returns it. _Plist is not kept.
    /// </summary>
    internal static hx* InitHfIterator(hx* iterator, hf._Node* _Pnode, he* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    /// <summary>
    /// Frees the CadcamPoint array at _Ptr through delete.
    /// </summary>
    internal static void DeallocateCadcamPoints(AllocatorTypeD* allocator, CadcamPoint* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Frees the od node block at _Ptr through delete.
    /// </summary>
    internal static void DeallocateOdNodes(oe* allocator, od._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Records _Pnode's address in the iterator. The _Plist argument does not reach the result.
    /// </summary>
    internal static of* InitNxIterator(of* iterator, nx._Node* _Pnode, nw* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    /// <summary>
    /// Moves the iterator one node forward by reading the first 8 bytes of the current node as the
    /// next address. For example, an iterator on node A whose first field holds B ends on B. The
    /// iterator must hold a non-null node address, or the read dereferences null.
    /// </summary>
    internal static kx* AdvanceIterator(kx* iterator)
    {
        od._Node** node = (od._Node**)*(long*)iterator;
        *(long*)iterator = *(long*)node;
        return iterator;
    }

    /// <summary>
    /// Forwards the DataRecord pointer to vph unchanged.
    /// </summary>
    internal static void ReleaseDataRecord(DataRecord* target)
    {
        vph(target);
    }

    internal static void ReleaseOj(oj* target)
    {
    }

    internal static void ReleaseOkRecord(OkRecord* target, eh* owner)
    {
    }
}
