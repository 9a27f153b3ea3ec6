// Stand-in for the native glue functions of the SydaLia C++ library, boost and the
// C++ runtime that Module1 and the native handle classes call: destructors of signal
// slots, binders, containers and allocators, binder invokers and constructors of small
// value types. The stand-in native structs own nothing, so there is nothing to release.

internal partial class Module1
{
    internal static unsafe void kpa(std.Block24Item12* self)
    {
    }

    internal static unsafe void kpb(std.Block24Item35* self)
    {
    }

    internal static unsafe void ReleaseBlock(std.Block16Layout74* p0, std.OpaqueBlockAllocator* p1)
    {
    }

    internal static unsafe void lcd(ulong address)
    {
    }

    internal static unsafe void lcd(std.Block24Item17* self)
    {
    }

    internal static unsafe void lcf(std.Block24Item34* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_34* self)
    {
    }

    internal static unsafe void FreeBlock(std.SharedBlockStore* store, ulong block)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_33* self)
    {
    }

    internal static unsafe void ljm(std.NativeSequenceA* self)
    {
    }

    internal static unsafe void ljm(ulong address)
    {
    }

    internal static unsafe void lko(std.Block24Item20* self)
    {
    }

    internal static unsafe void lkp(std.Block24Item22* self)
    {
    }

    internal static unsafe void lkq(std.NativeSequenceB* self)
    {
    }

    internal static unsafe void lpy(std.NativeItemC* self)
    {
    }

    internal static unsafe void ReleaseCounter(ulong counter)
    {
    }

    internal static unsafe void mht(std.Block24Item33* self)
    {
    }

    internal static unsafe void mhu(std.Block24Item23* self)
    {
    }

    internal static unsafe void mhv(std.Block24Item15* self)
    {
    }

    internal static unsafe void mkh(std.Block24Item25* self)
    {
    }

    internal static unsafe void mrw(std.Block24Item13* self)
    {
    }

    internal static unsafe void mye(std.NativeHolder01* self)
    {
    }

    internal static unsafe void myj(std.NativeHolder02* self)
    {
    }

    internal static unsafe void myo(std.NativeHolder03* self)
    {
    }

    internal static unsafe void myt(std.NativeHolder04* self)
    {
    }

    internal static unsafe void myy(std.NativeHolder05* self)
    {
    }

    internal static unsafe void mzd(std.NativeHolder06* self)
    {
    }

    internal static unsafe void mzi(std.NativeHolder07* self)
    {
    }

    internal static unsafe void mzn(std.NativeHolder08* self)
    {
    }

    internal static unsafe void mzs(std.NativeHolder09* self)
    {
    }

    internal static unsafe void mzx(std.NativeHolder10* self)
    {
    }

    internal static unsafe void nac(std.NativeHolder11* self)
    {
    }

    internal static unsafe void nah(std.NativeHolder12* self)
    {
    }

    internal static unsafe void nam(std.NativeHolder13* self)
    {
    }

    internal static unsafe void nar(std.NativeHolder14* self)
    {
    }

    internal static unsafe void naw(std.NativeHolder15* self)
    {
    }

    internal static unsafe void nbb(std.NativeHolder16* self)
    {
    }

    internal static unsafe void nbg(std.NativeHolder17* self)
    {
    }

    internal static unsafe void nbj(std.NativeHolder18* self)
    {
    }

    internal static unsafe void nbo(std.NativeHolder19* self)
    {
    }

    internal static unsafe void nbt(std.NativeHolder20* self)
    {
    }

    internal static unsafe void nby(std.NativeHolder21* self)
    {
    }

    internal static unsafe void ncd(std.NativeHolder22* self)
    {
    }

    internal static unsafe void nci(std.NativeHolder23* self)
    {
    }

    internal static unsafe void ncn(std.NativeHolder24* self)
    {
    }

    internal static unsafe void ncs(std.NativeHolder25* self)
    {
    }

    internal static unsafe void ncx(std.NativeHolder26* self)
    {
    }

    internal static unsafe void ndc(std.NativeHolder27* self)
    {
    }

    internal static unsafe void ndh(std.NativeHolder28* self)
    {
    }

    internal static unsafe void ndm(std.NativeHolder29* self)
    {
    }

    internal static unsafe void ndr(std.NativeHolder30* self)
    {
    }

    internal static unsafe void ndw(std.NativeHolder31* self)
    {
    }

    internal static unsafe void neb(std.NativeHolder32* self)
    {
    }

    internal static unsafe void ReleaseBlock(std.Block16Layout78* p0, std.NativeAllocatorA* p1)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N18* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N04* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N07* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_40* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N13* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N05* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_43* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N03* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_48* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_49* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N01* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_44* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N14* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_45* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_39* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_51* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N06* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_47* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N09* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N16* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N15* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N11* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N10* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_42* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N17* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_41* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N08* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N02* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_52* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock16N12* self)
    {
    }

    internal static unsafe void Destroy(SignalState1* self)
    {
    }

    internal static unsafe void Destroy(SignalState2* self)
    {
    }

    internal static unsafe void Destroy(SignalState3* self)
    {
    }

    internal static unsafe void Destroy(SignalState4* self)
    {
    }

    internal static unsafe void Destroy(SignalState5* self)
    {
    }

    internal static unsafe void Destroy(SignalState6* self)
    {
    }

    internal static unsafe void Destroy(SignalState7* self)
    {
    }

    internal static unsafe void Destroy(SignalState8* self)
    {
    }

    internal static unsafe void Destroy(SignalState9* self)
    {
    }

    internal static unsafe void Destroy(SignalState10* self)
    {
    }

    internal static unsafe void Destroy(SignalState11* self)
    {
    }

    internal static unsafe void Destroy(SignalState12* self)
    {
    }

    internal static unsafe void Destroy(SignalState13* self)
    {
    }

    internal static unsafe void Destroy(SignalState14* self)
    {
    }

    internal static unsafe void Destroy(SignalState15* self)
    {
    }

    internal static unsafe void Destroy(SignalState16* self)
    {
    }

    internal static unsafe void Destroy(SignalState17* self)
    {
    }

    internal static unsafe void Destroy(SignalState18* self)
    {
    }

    internal static unsafe void Destroy(SignalState19* self)
    {
    }

    internal static unsafe void Destroy(SignalState20* self)
    {
    }

    internal static unsafe void Destroy(SignalState21* self)
    {
    }

    internal static unsafe void Destroy(SignalState22* self)
    {
    }

    internal static unsafe void Destroy(SignalState23* self)
    {
    }

    internal static unsafe void Destroy(SignalState24* self)
    {
    }

    internal static unsafe void Destroy(SignalState25* self)
    {
    }

    internal static unsafe void Destroy(SignalState26* self)
    {
    }

    internal static unsafe void Destroy(SignalState27* self)
    {
    }

    internal static unsafe void Destroy(SignalState28* self)
    {
    }

    internal static unsafe void Destroy(SignalState29* self)
    {
    }

    internal static unsafe void Destroy(SignalState30* self)
    {
    }

    internal static unsafe void Destroy(SignalState31* self)
    {
    }

    internal static unsafe void Destroy(SignalState32* self)
    {
    }

    internal static unsafe void Destroy(SignalRef1* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef2* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef3* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef4* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef5* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef6* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef7* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef8* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef9* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef10* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef11* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef12* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef13* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef14* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef15* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef16* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef17* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef18* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef19* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef20* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef21* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef22* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef23* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef24* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef25* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef26* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef27* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef28* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef29* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef30* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef31* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SignalRef32* self, uint flags)
    {
    }

    internal static unsafe void Destroy(boost.cfq* self)
    {
    }

    internal static unsafe void Destroy(boost.Bind.BindBlock16_09* self)
    {
    }

    /// <summary>
    /// Calling a boost::bind object runs the bound function with the argument. These invokers run
    /// nothing, so the value never reaches a handler.
    /// </summary>
    internal static unsafe void Invoke(boost.Bind.AcquisitionBinder* binder, SydaLia.Acquisition* value)
    {
    }

    internal static unsafe void Destroy(boost.cgc* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item24* self)
    {
    }

    internal static unsafe void Destroy(boost.cie* self)
    {
    }

    internal static unsafe void Destroy(boost.bxj* self)
    {
    }

    internal static unsafe void Destroy(boost.bxk* self)
    {
    }

    internal static unsafe void Destroy(boost.bxl* self)
    {
    }

    internal static unsafe void Destroy(boost.bxm* self)
    {
    }

    internal static unsafe void Destroy(boost.bxn* self)
    {
    }

    internal static unsafe void Destroy(boost.bxo* self)
    {
    }

    internal static unsafe void Destroy(boost.bxp* self)
    {
    }

    internal static unsafe void Destroy(boost.bxq* self)
    {
    }

    internal static unsafe void Destroy(boost.bxr* self)
    {
    }

    internal static unsafe void Destroy(boost.bxs* self)
    {
    }

    internal static unsafe void Destroy(boost.bxt* self)
    {
    }

    internal static unsafe void Destroy(boost.bxu* self)
    {
    }

    internal static unsafe void Destroy(boost.bxv* self)
    {
    }

    internal static unsafe void Destroy(boost.bxw* self)
    {
    }

    internal static unsafe void Destroy(boost.bxx* self)
    {
    }

    internal static unsafe void Destroy(boost.bxy* self)
    {
    }

    internal static unsafe void Destroy(boost.cif* self)
    {
    }

    internal static unsafe void Destroy(boost.bxz* self)
    {
    }

    internal static unsafe void Destroy(boost.bya* self)
    {
    }

    internal static unsafe void Destroy(boost.byb* self)
    {
    }

    internal static unsafe void Destroy(boost.byc* self)
    {
    }

    internal static unsafe void Destroy(boost.byd* self)
    {
    }

    internal static unsafe void Destroy(boost.bye* self)
    {
    }

    internal static unsafe void Destroy(boost.byf* self)
    {
    }

    internal static unsafe void Destroy(boost.byg* self)
    {
    }

    internal static unsafe void Destroy(boost.byh* self)
    {
    }

    internal static unsafe void Destroy(boost.byi* self)
    {
    }

    internal static unsafe void Destroy(boost.byj* self)
    {
    }

    internal static unsafe void Destroy(boost.byk* self)
    {
    }

    internal static unsafe void Destroy(boost.byl* self)
    {
    }

    /// <summary>
    /// Like the other binder invokers in this stub, this one drops the settings instead of passing
    /// them to the bound function.
    /// </summary>
    internal static unsafe void Invoke(boost.Bind.BindBlock16_16* binder, SydaLia.SpectralSettings* value)
    {
    }

    internal static unsafe void Invoke(boost.Bind.ScanSettingsBinder* binder, SydaLia.ScanSettings* value)
    {
    }

    internal static unsafe void Invoke(boost.Bind.ScanOptionsBinder* binder, SydaLia.ScanOptions* value)
    {
    }

    internal static unsafe void Invoke(boost.Bind.BindBlock16_17* binder, SydaLia.SpectralSettings* value)
    {
    }

    internal static unsafe void ReleaseBlock(std.Block16Layout77* p0, std.cjk* p1)
    {
    }

    internal static unsafe void Destroy(std.Block24Item19* self)
    {
    }

    internal static unsafe void rxp(std.ckb* self)
    {
    }

    internal static unsafe void rxp(ulong address)
    {
    }

    internal static unsafe void ReleaseBlock(std.Block16Layout76* p0, std.OpaqueBlock40Allocator* p1)
    {
    }

    internal static unsafe void ReleaseBlock(std.Block16Layout75* p0, std.OpaqueBlock64Allocator* p1)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_36* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_35* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item27* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item28* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item31* self)
    {
    }

    internal static unsafe void scm(ulong address, uint flags)
    {
    }

    internal static unsafe void Destroy(boost.cmu* self)
    {
    }

    internal static unsafe void Destroy(boost.Bind.BindBlock16_05* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.EdsAcquisition* self, uint flags)
    {
    }

    internal static unsafe void Destroy(SydaLia.Spectroscopy.GridSpectrum* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.Spectroscopy.LineSpectrum* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item29* self)
    {
    }

    internal static unsafe void Destroy(boost.Bind.BindBlock16_07* self)
    {
    }

    internal static unsafe void slt(std.Block24Item37* self)
    {
    }

    internal static unsafe void slt(ulong address)
    {
    }

    internal static unsafe void slu(ulong address)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_38* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item26* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock64N32* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item11* self)
    {
    }

    internal static unsafe void ReleaseBlock(std.Block16Layout79* p0, std.BlockView01* p1)
    {
    }

    internal static unsafe void sza(std.Block24Item02* self)
    {
    }

    internal static unsafe void sza(ulong address)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock64N33* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item07* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item09* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item04* self)
    {
    }

    internal static unsafe void szi(std.Block24Item21* self)
    {
    }

    internal static unsafe void szi(ulong address)
    {
    }

    internal static unsafe void szj(ulong address)
    {
    }

    internal static unsafe void Destroy(std.StdBlock16_37* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item03* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock64N31* self)
    {
    }

    internal static unsafe void Destroy(boost.BoundFunction01* self)
    {
    }

    internal static unsafe void Destroy(boost.BoundFunction02* self)
    {
    }

    internal static unsafe void Destroy(boost.Bind.BindBlock16_01* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.DatabarRenderer* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock64N30* self)
    {
    }

    internal static unsafe void Destroy(std.NativeBlock64N29* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item08* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item10* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item14* self)
    {
    }

    internal static unsafe void tre(long address)
    {
    }

    internal static unsafe void InitOxide(SydaLia.Spectroscopy.Oxide* self, SydaLia.Spectroscopy.Element element, int elementCount, int oxygenCount)
    {
    }

    internal static unsafe void InitThresholds(SydaLia.App.Thresholds* self, double lowFraction, double highFraction)
    {
    }

    internal static unsafe void InitLevels(SydaLia.App.Levels* self, double blackLevel, double whiteLevel)
    {
    }

    internal static unsafe void ReleaseBlock(std.Block16Layout77* p0, std.NativeBlockNode* p1)
    {
    }

    internal static unsafe void Destroy(SydaLia.App.ImageFieldResult* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.App.FilterImageFields* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.App.AsbestDetectionScanner* self)
    {
    }
}
