// Stand-in for the native glue functions of the SydaLia C++ library, boost and the
// C++ runtime that only the dead thunks of Module1 call (destructors of signal
// slots, binders, containers and allocators). The stand-in native structs own
// nothing, so these destructors have nothing to release.

internal partial class Module1
{
    internal static unsafe void kpa(std.Block24Item12* p0)
    {
    }

    internal static unsafe void kpb(std.Block24Item35* p0)
    {
    }

    internal static unsafe void kpe(std.Block16Layout74* p0, std.OpaqueBlockAllocator* p1)
    {
    }

    internal static unsafe void lcd(ulong p0)
    {
    }

    internal static unsafe void lcd(std.Block24Item17* p0)
    {
    }

    internal static unsafe void lcf(std.Block24Item34* p0)
    {
    }

    internal static unsafe void ley(std.StdBlock16_34* p0)
    {
    }

    internal static unsafe void lhn(std.SharedBlockStore* p0, ulong p1)
    {
    }

    internal static unsafe void liw(std.StdBlock16_33* p0)
    {
    }

    internal static unsafe void ljm(std.NativeSequenceA* p0)
    {
    }

    internal static unsafe void ljm(ulong p0)
    {
    }

    internal static unsafe void lko(std.Block24Item20* p0)
    {
    }

    internal static unsafe void lkp(std.Block24Item22* p0)
    {
    }

    internal static unsafe void lkq(std.NativeSequenceB* p0)
    {
    }

    internal static unsafe void lpy(std.NativeItemC* p0)
    {
    }

    internal static unsafe void lsu(ulong p0)
    {
    }

    internal static unsafe void mht(std.Block24Item33* p0)
    {
    }

    internal static unsafe void mhu(std.Block24Item23* p0)
    {
    }

    internal static unsafe void mhv(std.Block24Item15* p0)
    {
    }

    internal static unsafe void mkh(std.Block24Item25* p0)
    {
    }

    internal static unsafe void mrw(std.Block24Item13* p0)
    {
    }

    internal static unsafe void mye(std.NativeHolder01* p0)
    {
    }

    internal static unsafe void myj(std.NativeHolder02* p0)
    {
    }

    internal static unsafe void myo(std.NativeHolder03* p0)
    {
    }

    internal static unsafe void myt(std.NativeHolder04* p0)
    {
    }

    internal static unsafe void myy(std.NativeHolder05* p0)
    {
    }

    internal static unsafe void mzd(std.NativeHolder06* p0)
    {
    }

    internal static unsafe void mzi(std.NativeHolder07* p0)
    {
    }

    internal static unsafe void mzn(std.NativeHolder08* p0)
    {
    }

    internal static unsafe void mzs(std.NativeHolder09* p0)
    {
    }

    internal static unsafe void mzx(std.NativeHolder10* p0)
    {
    }

    internal static unsafe void nac(std.NativeHolder11* p0)
    {
    }

    internal static unsafe void nah(std.NativeHolder12* p0)
    {
    }

    internal static unsafe void nam(std.NativeHolder13* p0)
    {
    }

    internal static unsafe void nar(std.NativeHolder14* p0)
    {
    }

    internal static unsafe void naw(std.NativeHolder15* p0)
    {
    }

    internal static unsafe void nbb(std.NativeHolder16* p0)
    {
    }

    internal static unsafe void nbg(std.NativeHolder17* p0)
    {
    }

    internal static unsafe void nbj(std.NativeHolder18* p0)
    {
    }

    internal static unsafe void nbo(std.NativeHolder19* p0)
    {
    }

    internal static unsafe void nbt(std.NativeHolder20* p0)
    {
    }

    internal static unsafe void nby(std.NativeHolder21* p0)
    {
    }

    internal static unsafe void ncd(std.NativeHolder22* p0)
    {
    }

    internal static unsafe void nci(std.NativeHolder23* p0)
    {
    }

    internal static unsafe void ncn(std.NativeHolder24* p0)
    {
    }

    internal static unsafe void ncs(std.NativeHolder25* p0)
    {
    }

    internal static unsafe void ncx(std.NativeHolder26* p0)
    {
    }

    internal static unsafe void ndc(std.NativeHolder27* p0)
    {
    }

    internal static unsafe void ndh(std.NativeHolder28* p0)
    {
    }

    internal static unsafe void ndm(std.NativeHolder29* p0)
    {
    }

    internal static unsafe void ndr(std.NativeHolder30* p0)
    {
    }

    internal static unsafe void ndw(std.NativeHolder31* p0)
    {
    }

    internal static unsafe void neb(std.NativeHolder32* p0)
    {
    }

    internal static unsafe void npe(std.Block16Layout78* p0, std.NativeAllocatorA* p1)
    {
    }

    internal static unsafe void okb(std.NativeBlock16N18* p0)
    {
    }

    internal static unsafe void okc(std.NativeBlock16N04* p0)
    {
    }

    internal static unsafe void okd(std.NativeBlock16N07* p0)
    {
    }

    internal static unsafe void oke(std.StdBlock16_40* p0)
    {
    }

    internal static unsafe void okf(std.NativeBlock16N13* p0)
    {
    }

    internal static unsafe void okg(std.NativeBlock16N05* p0)
    {
    }

    internal static unsafe void okh(std.StdBlock16_43* p0)
    {
    }

    internal static unsafe void oki(std.NativeBlock16N03* p0)
    {
    }

    internal static unsafe void okj(std.StdBlock16_48* p0)
    {
    }

    internal static unsafe void okk(std.StdBlock16_49* p0)
    {
    }

    internal static unsafe void okl(std.NativeBlock16N01* p0)
    {
    }

    internal static unsafe void okm(std.StdBlock16_44* p0)
    {
    }

    internal static unsafe void okn(std.NativeBlock16N14* p0)
    {
    }

    internal static unsafe void oko(std.StdBlock16_45* p0)
    {
    }

    internal static unsafe void okp(std.StdBlock16_39* p0)
    {
    }

    internal static unsafe void okq(std.StdBlock16_51* p0)
    {
    }

    internal static unsafe void okr(std.NativeBlock16N06* p0)
    {
    }

    internal static unsafe void oks(std.StdBlock16_47* p0)
    {
    }

    internal static unsafe void okt(std.NativeBlock16N09* p0)
    {
    }

    internal static unsafe void oku(std.NativeBlock16N16* p0)
    {
    }

    internal static unsafe void okv(std.NativeBlock16N15* p0)
    {
    }

    internal static unsafe void okw(std.NativeBlock16N11* p0)
    {
    }

    internal static unsafe void okx(std.NativeBlock16N10* p0)
    {
    }

    internal static unsafe void oky(std.StdBlock16_42* p0)
    {
    }

    internal static unsafe void okz(std.NativeBlock16N17* p0)
    {
    }

    internal static unsafe void ola(std.StdBlock16_41* p0)
    {
    }

    internal static unsafe void olb(std.NativeBlock16N08* p0)
    {
    }

    internal static unsafe void olc(std.NativeBlock16N02* p0)
    {
    }

    internal static unsafe void old(std.StdBlock16_52* p0)
    {
    }

    internal static unsafe void ole(std.NativeBlock16N12* p0)
    {
    }

    internal static unsafe void qeg(SignalState1* p0)
    {
    }

    internal static unsafe void qeh(SignalState2* p0)
    {
    }

    internal static unsafe void qei(SignalState3* p0)
    {
    }

    internal static unsafe void qej(SignalState4* p0)
    {
    }

    internal static unsafe void qek(SignalState5* p0)
    {
    }

    internal static unsafe void qel(SignalState6* p0)
    {
    }

    internal static unsafe void qem(SignalState7* p0)
    {
    }

    internal static unsafe void qen(SignalState8* p0)
    {
    }

    internal static unsafe void qeo(SignalState9* p0)
    {
    }

    internal static unsafe void qep(SignalState10* p0)
    {
    }

    internal static unsafe void qeq(SignalState11* p0)
    {
    }

    internal static unsafe void qer(SignalState12* p0)
    {
    }

    internal static unsafe void qes(SignalState13* p0)
    {
    }

    internal static unsafe void qet(SignalState14* p0)
    {
    }

    internal static unsafe void qeu(SignalState15* p0)
    {
    }

    internal static unsafe void qev(SignalState16* p0)
    {
    }

    internal static unsafe void qew(SignalState17* p0)
    {
    }

    internal static unsafe void qex(SignalState18* p0)
    {
    }

    internal static unsafe void qey(SignalState19* p0)
    {
    }

    internal static unsafe void qez(SignalState20* p0)
    {
    }

    internal static unsafe void qfa(SignalState21* p0)
    {
    }

    internal static unsafe void qfb(SignalState22* p0)
    {
    }

    internal static unsafe void qfc(SignalState23* p0)
    {
    }

    internal static unsafe void qfd(SignalState24* p0)
    {
    }

    internal static unsafe void qfe(SignalState25* p0)
    {
    }

    internal static unsafe void qff(SignalState26* p0)
    {
    }

    internal static unsafe void qfg(SignalState27* p0)
    {
    }

    internal static unsafe void qfh(SignalState28* p0)
    {
    }

    internal static unsafe void qfi(SignalState29* p0)
    {
    }

    internal static unsafe void qfj(SignalState30* p0)
    {
    }

    internal static unsafe void qfk(SignalState31* p0)
    {
    }

    internal static unsafe void qfl(SignalState32* p0)
    {
    }

    internal static unsafe void qkp(SignalRef1* p0, uint p1)
    {
    }

    internal static unsafe void qkq(SignalRef2* p0, uint p1)
    {
    }

    internal static unsafe void qkr(SignalRef3* p0, uint p1)
    {
    }

    internal static unsafe void qks(SignalRef4* p0, uint p1)
    {
    }

    internal static unsafe void qkt(SignalRef5* p0, uint p1)
    {
    }

    internal static unsafe void qku(SignalRef6* p0, uint p1)
    {
    }

    internal static unsafe void qkv(SignalRef7* p0, uint p1)
    {
    }

    internal static unsafe void qkw(SignalRef8* p0, uint p1)
    {
    }

    internal static unsafe void qkx(SignalRef9* p0, uint p1)
    {
    }

    internal static unsafe void qky(SignalRef10* p0, uint p1)
    {
    }

    internal static unsafe void qkz(SignalRef11* p0, uint p1)
    {
    }

    internal static unsafe void qla(SignalRef12* p0, uint p1)
    {
    }

    internal static unsafe void qlb(SignalRef13* p0, uint p1)
    {
    }

    internal static unsafe void qlc(SignalRef14* p0, uint p1)
    {
    }

    internal static unsafe void qld(SignalRef15* p0, uint p1)
    {
    }

    internal static unsafe void qle(SignalRef16* p0, uint p1)
    {
    }

    internal static unsafe void qlf(SignalRef17* p0, uint p1)
    {
    }

    internal static unsafe void qlg(SignalRef18* p0, uint p1)
    {
    }

    internal static unsafe void qlh(SignalRef19* p0, uint p1)
    {
    }

    internal static unsafe void qli(SignalRef20* p0, uint p1)
    {
    }

    internal static unsafe void qlj(SignalRef21* p0, uint p1)
    {
    }

    internal static unsafe void qlk(SignalRef22* p0, uint p1)
    {
    }

    internal static unsafe void qll(SignalRef23* p0, uint p1)
    {
    }

    internal static unsafe void qlm(SignalRef24* p0, uint p1)
    {
    }

    internal static unsafe void qln(SignalRef25* p0, uint p1)
    {
    }

    internal static unsafe void qlo(SignalRef26* p0, uint p1)
    {
    }

    internal static unsafe void qlp(SignalRef27* p0, uint p1)
    {
    }

    internal static unsafe void qlq(SignalRef28* p0, uint p1)
    {
    }

    internal static unsafe void qlr(SignalRef29* p0, uint p1)
    {
    }

    internal static unsafe void qls(SignalRef30* p0, uint p1)
    {
    }

    internal static unsafe void qlt(SignalRef31* p0, uint p1)
    {
    }

    internal static unsafe void qlu(SignalRef32* p0, uint p1)
    {
    }

    internal static unsafe void quf(boost.cfq* p0)
    {
    }

    internal static unsafe void qvd(boost.Bind.BindBlock16_09* p0)
    {
    }

    internal static unsafe void qvi(boost.Bind.AcquisitionBinder* p0, SydaLia.Acquisition* p1)
    {
    }

    internal static unsafe void qvz(boost.cgc* p0)
    {
    }

    internal static unsafe void rdo(std.Block24Item24* p0)
    {
    }

    internal static unsafe void rdp(boost.cie* p0)
    {
    }

    internal static unsafe void rdq(boost.bxj* p0)
    {
    }

    internal static unsafe void rdr(boost.bxk* p0)
    {
    }

    internal static unsafe void rds(boost.bxl* p0)
    {
    }

    internal static unsafe void rdt(boost.bxm* p0)
    {
    }

    internal static unsafe void rdu(boost.bxn* p0)
    {
    }

    internal static unsafe void rdv(boost.bxo* p0)
    {
    }

    internal static unsafe void rdw(boost.bxp* p0)
    {
    }

    internal static unsafe void rdx(boost.bxq* p0)
    {
    }

    internal static unsafe void rdy(boost.bxr* p0)
    {
    }

    internal static unsafe void rdz(boost.bxs* p0)
    {
    }

    internal static unsafe void rea(boost.bxt* p0)
    {
    }

    internal static unsafe void reb(boost.bxu* p0)
    {
    }

    internal static unsafe void rec(boost.bxv* p0)
    {
    }

    internal static unsafe void ree(boost.bxw* p0)
    {
    }

    internal static unsafe void reh(boost.bxx* p0)
    {
    }

    internal static unsafe void rei(boost.bxy* p0)
    {
    }

    internal static unsafe void rej(boost.cif* p0)
    {
    }

    internal static unsafe void rek(boost.bxz* p0)
    {
    }

    internal static unsafe void rel(boost.bya* p0)
    {
    }

    internal static unsafe void rem(boost.byb* p0)
    {
    }

    internal static unsafe void ren(boost.byc* p0)
    {
    }

    internal static unsafe void reo(boost.byd* p0)
    {
    }

    internal static unsafe void rep(boost.bye* p0)
    {
    }

    internal static unsafe void req(boost.byf* p0)
    {
    }

    internal static unsafe void rer(boost.byg* p0)
    {
    }

    internal static unsafe void res(boost.byh* p0)
    {
    }

    internal static unsafe void ret(boost.byi* p0)
    {
    }

    internal static unsafe void reu(boost.byj* p0)
    {
    }

    internal static unsafe void rev(boost.byk* p0)
    {
    }

    internal static unsafe void rew(boost.byl* p0)
    {
    }

    internal static unsafe void rwh(boost.Bind.BindBlock16_16* p0, SydaLia.SpectralSettings* p1)
    {
    }

    internal static unsafe void rwi(boost.Bind.ScanSettingsBinder* p0, SydaLia.ScanSettings* p1)
    {
    }

    internal static unsafe void rwk(boost.Bind.ScanOptionsBinder* p0, SydaLia.ScanOptions* p1)
    {
    }

    internal static unsafe void rwp(boost.Bind.BindBlock16_17* p0, SydaLia.SpectralSettings* p1)
    {
    }

    internal static unsafe void rwz(std.Block16Layout77* p0, std.cjk* p1)
    {
    }

    internal static unsafe void rxe(std.Block24Item19* p0)
    {
    }

    internal static unsafe void rxp(std.ckb* p0)
    {
    }

    internal static unsafe void rxp(ulong p0)
    {
    }

    internal static unsafe void rxx(std.Block16Layout76* p0, std.OpaqueBlock40Allocator* p1)
    {
    }

    internal static unsafe void rxy(std.Block16Layout75* p0, std.OpaqueBlock64Allocator* p1)
    {
    }

    internal static unsafe void ryq(std.StdBlock16_36* p0)
    {
    }

    internal static unsafe void ryr(std.StdBlock16_35* p0)
    {
    }

    internal static unsafe void sah(std.Block24Item27* p0)
    {
    }

    internal static unsafe void sai(std.Block24Item28* p0)
    {
    }

    internal static unsafe void saj(std.Block24Item31* p0)
    {
    }

    internal static unsafe void scm(ulong p0, uint p1)
    {
    }

    internal static unsafe void scn(boost.cmu* p0)
    {
    }

    internal static unsafe void sdk(boost.Bind.BindBlock16_05* p0)
    {
    }

    internal static unsafe void sfr(SydaLia.EdsAcquisition* p0, uint p1)
    {
    }

    internal static unsafe void sfs(SydaLia.Spectroscopy.GridSpectrum* p0)
    {
    }

    internal static unsafe void sft(SydaLia.Spectroscopy.LineSpectrum* p0)
    {
    }

    internal static unsafe void shh(std.Block24Item29* p0)
    {
    }

    internal static unsafe void sim(boost.Bind.BindBlock16_07* p0)
    {
    }

    internal static unsafe void slt(std.Block24Item37* p0)
    {
    }

    internal static unsafe void slt(ulong p0)
    {
    }

    internal static unsafe void slu(ulong p0)
    {
    }

    internal static unsafe void stb(std.StdBlock16_38* p0)
    {
    }

    internal static unsafe void suq(std.Block24Item26* p0)
    {
    }

    internal static unsafe void swe(std.NativeBlock64N32* p0)
    {
    }

    internal static unsafe void swg(std.Block24Item11* p0)
    {
    }

    internal static unsafe void sxt(std.Block16Layout79* p0, std.BlockView01* p1)
    {
    }

    internal static unsafe void sza(std.Block24Item02* p0)
    {
    }

    internal static unsafe void sza(ulong p0)
    {
    }

    internal static unsafe void szc(std.NativeBlock64N33* p0)
    {
    }

    internal static unsafe void sze(std.Block24Item07* p0)
    {
    }

    internal static unsafe void szf(std.Block24Item09* p0)
    {
    }

    internal static unsafe void szg(std.Block24Item04* p0)
    {
    }

    internal static unsafe void szi(std.Block24Item21* p0)
    {
    }

    internal static unsafe void szi(ulong p0)
    {
    }

    internal static unsafe void szj(ulong p0)
    {
    }

    internal static unsafe void szu(std.StdBlock16_37* p0)
    {
    }

    internal static unsafe void tbm(std.Block24Item03* p0)
    {
    }

    internal static unsafe void tbn(std.NativeBlock64N31* p0)
    {
    }

    internal static unsafe void tbp(boost.BoundFunction01* p0)
    {
    }

    internal static unsafe void tbq(boost.BoundFunction02* p0)
    {
    }

    internal static unsafe void tey(boost.Bind.BindBlock16_01* p0)
    {
    }

    internal static unsafe void thf(SydaLia.DatabarRenderer* p0)
    {
    }

    internal static unsafe void thw(std.NativeBlock64N30* p0)
    {
    }

    internal static unsafe void tia(std.NativeBlock64N29* p0)
    {
    }

    internal static unsafe void tic(std.Block24Item08* p0)
    {
    }

    internal static unsafe void tid(std.Block24Item10* p0)
    {
    }

    internal static unsafe void tjd(std.Block24Item14* p0)
    {
    }

    internal static unsafe void tre(long p0)
    {
    }

    internal static unsafe void uix(SydaLia.Spectroscopy.Oxide* p0, SydaLia.Spectroscopy.Element p1, int p2, int p3)
    {
    }

    internal static unsafe void umk(SydaLia.App.Thresholds* p0, double p1, double p2)
    {
    }

    internal static unsafe void unb(SydaLia.App.Levels* p0, double p1, double p2)
    {
    }

    internal static unsafe void ReleaseBlock(std.Block16Layout77* p0, std.NativeBlockNode* p1)
    {
    }

    internal static unsafe void syy(SydaLia.App.ImageFieldResult* p0)
    {
    }

    internal static unsafe void uml(SydaLia.App.FilterImageFields* p0)
    {
    }

    internal static unsafe void umu(SydaLia.App.AsbestDetectionScanner* p0)
    {
    }
}
