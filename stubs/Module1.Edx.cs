// Stand-in for the native EDX functions of the SydaLia C++ library (spectrum views,
// quant maps, event acquisition, element conversion), the
// AcquisitionState XML reader and writer, the roughness containers, the log sink,
// and the shared_ptr release of the stand-in layout {T* object; long* useCount}.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using SydaLia.Net;

internal partial class Module1
{
    internal static unsafe double GridSpectrumViewGetOffset(long view)
    {
        return ((EdsAcquisitionView*)view)->Offset;
    }

    internal static unsafe void GridSpectrumViewSetOffset(long view, double value)
    {
        ((EdsAcquisitionView*)view)->Offset = value;
    }

    internal static unsafe double GridSpectrumViewGetDispersion(long view)
    {
        return ((EdsAcquisitionView*)view)->Dispersion;
    }

    internal static unsafe void GridSpectrumViewSetDispersion(long view, double value)
    {
        ((EdsAcquisitionView*)view)->Dispersion = value;
    }

    internal static unsafe double LineSpectrumViewGetOffset(EdxLineSpectrumView* view)
    {
        return view->View.Offset;
    }

    internal static unsafe void LineSpectrumViewSetOffset(EdxLineSpectrumView* view, double value)
    {
        view->View.Offset = value;
    }

    internal static unsafe double LineSpectrumViewGetDispersion(EdxLineSpectrumView* view)
    {
        return view->View.Dispersion;
    }

    internal static unsafe void LineSpectrumViewSetDispersion(EdxLineSpectrumView* view, double value)
    {
        view->View.Dispersion = value;
    }

    // EdsAcquisitionView::size()
    internal static unsafe long GetChannelCount(EdsAcquisitionView* view)
    {
        return view->ChannelCount;
    }

    // EdsAcquisitionView::operator[]
    internal static unsafe int GetCounts(EdsAcquisitionView* view, int channel)
    {
        return view->Counts[channel];
    }

    // ~shared_ptr: drops one owner; returns the object when this was its last owner, else null
    internal static unsafe void* ReleaseShared(void* block)
    {
        void* target = ((void**)block)[0];
        long* useCount = ((long**)block)[1];
        ((void**)block)[0] = null;
        ((void**)block)[1] = null;
        // Unlike std::shared_ptr, the count is decremented without an atomic operation and no weak
        // count is kept, so the count is freed as soon as the last owner goes.
        if (useCount == null || --*useCount != 0)
        {
            return null;
        }
        delete(useCount, 8UL);
        return target;
    }

    // ~EdsEventAcquisition: the stand-in acquisition holds nothing; its owner frees its 8 bytes
    internal static unsafe void DestroyEventAcquisition(SydaLia.App.EdsEventAcquisition* acquisition)
    {
    }

    // scalar deleting destructor: bit 0 of flags frees the memory; the stand-in map holds nothing else
    internal static unsafe void DeleteQuantMap(SydaLia.Spectroscopy.QuantMap* quantMap, uint flags)
    {
        if ((flags & 1) != 0)
        {
            delete(quantMap, (ulong)sizeof(SydaLia.Spectroscopy.QuantMap));
        }
    }

    internal static unsafe void DeleteQuantMap(ulong quantMap, uint flags)
    {
        DeleteQuantMap((SydaLia.Spectroscopy.QuantMap*)quantMap, flags);
    }

    internal static unsafe ulong GridSpectrumWidth(SydaLia.Spectroscopy.GridSpectrum* spectrum)
    {
        return spectrum->Width;
    }

    internal static unsafe ulong GridSpectrumHeight(SydaLia.Spectroscopy.GridSpectrum* spectrum)
    {
        return spectrum->Height;
    }

    internal static unsafe ulong GridSpectrumChannelCount(SydaLia.Spectroscopy.GridSpectrum* spectrum)
    {
        return spectrum->ChannelCount;
    }

    internal static unsafe ulong LineSpectrumPointCount(SydaLia.Spectroscopy.LineSpectrum* spectrum)
    {
        return spectrum->PointCount;
    }

    internal static unsafe ulong LineSpectrumChannelCount(SydaLia.Spectroscopy.LineSpectrum* spectrum)
    {
        return spectrum->ChannelCount;
    }

    internal static SydaLia.Spectroscopy.Element ToNative(SydaLia.Net.Edx.Element element)
    {
        SydaLia.Spectroscopy.Element result;
        result.Z = element.AtomicNumber;
        return result;
    }

    // marshal_as
    internal static SydaLia.Net.FiberMeasurementData ToManaged(SydaLia.App.FiberMeasurementData data)
    {
        SydaLia.Net.FiberMeasurementData result;
        result.LabelNumber = data.LabelNumber;
        result.IsValid = data.IsValid != 0;
        result.Length = data.Length;
        result.Width = data.Width;
        return result;
    }

    internal static SydaLia.Net.PoreMeasurementData ToManaged(SydaLia.App.PoreMeasurementData data)
    {
        SydaLia.Net.PoreMeasurementData result;
        result.LabelNumber = data.LabelNumber;
        result.IsValid = data.IsValid != 0;
        result.Area = data.Area;
        return result;
    }

    // The AcquisitionState XML is the DataContractSerializer's; only ColorLabel, which has
    // no parameterless constructor, goes through a surrogate (its colour and label).
    static DataContractSerializer AcquisitionStateSerializer()
    {
        return new DataContractSerializer(typeof(AcquisitionState),
            new Type[] { typeof(LengthAnnotation), typeof(TextAnnotation), typeof(AngleAnnotation), typeof(ArcAnnotation) },
            int.MaxValue, false, false, new ColorLabelSurrogate());
    }

    internal static AcquisitionState AcquisitionStateFromXml(string xml)
    {
        using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
        {
            return (AcquisitionState)AcquisitionStateSerializer().ReadObject(reader);
        }
    }

    internal static string AcquisitionStateToXml(AcquisitionState state)
    {
        StringWriter text = new StringWriter();
        using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { NewLineHandling = NewLineHandling.Entitize }))
        {
            AcquisitionStateSerializer().WriteObject(writer, state);
        }
        return text.ToString();
    }

    class ColorLabelSurrogate : IDataContractSurrogate
    {
        public Type GetDataContractType(Type type)
        {
            return type == typeof(ColorLabel) ? typeof(KeyValuePair<System.Drawing.Color, string>) : type;
        }

        public object GetObjectToSerialize(object obj, Type targetType)
        {
            ColorLabel label = obj as ColorLabel;
            return label == null ? obj : new KeyValuePair<System.Drawing.Color, string>(label.Color, label.Label);
        }

        public object GetDeserializedObject(object obj, Type targetType)
        {
            if (!(obj is KeyValuePair<System.Drawing.Color, string>))
            {
                return obj;
            }
            KeyValuePair<System.Drawing.Color, string> pair = (KeyValuePair<System.Drawing.Color, string>)obj;
            return new ColorLabel(pair.Key, pair.Value);
        }

        public object GetCustomDataToExport(MemberInfo memberInfo, Type dataContractType) { return null; }
        public object GetCustomDataToExport(Type clrType, Type dataContractType) { return null; }
        public void GetKnownCustomDataTypes(Collection<Type> customDataTypes) { }
        public Type GetReferencedTypeOnImport(string typeName, string typeNamespace, object customData) { return null; }
        public System.CodeDom.CodeTypeDeclaration ProcessImportedType(System.CodeDom.CodeTypeDeclaration typeDeclaration, System.CodeDom.CodeCompileUnit compileUnit) { return typeDeclaration; }
    }

    // ~vector<shared_ptr<Measurement>>: releases each measurement, then frees the buffer
    internal static unsafe void DestroyMeasurements(std.MeasurementVector* measurements)
    {
        for (std.SharedMeasurement* it = measurements->First; it < measurements->Last; it++)
        {
            SydaLia.RoughnessReconstruction.Measurement* measurement = (SydaLia.RoughnessReconstruction.Measurement*)ReleaseShared(it);
            DestroyMeasurementBlock((std.MeasurementHolder*)&measurement);
        }
        delete(measurements->First, (ulong)((byte*)measurements->End - (byte*)measurements->First));
        measurements->First = measurements->Last = measurements->End = null;
    }

    // ~Measurement: frees its lines
    internal static unsafe void Destroy(SydaLia.RoughnessReconstruction.Measurement* measurement)
    {
        delete(measurement->LinesFirst, (ulong)((byte*)measurement->LinesEnd - (byte*)measurement->LinesFirst));
        measurement->LinesFirst = measurement->LinesLast = measurement->LinesEnd = null;
    }

    // ~AcquisitionState: the stand-in state holds nothing
    internal static unsafe void Destroy(SydaLia.AcquisitionState* state)
    {
    }

    // the log sink: the binder holds a gcroot to the LogMessageHandler
    internal static unsafe void Invoke(SydaLia.Net.ai.__l2.LogFilterBinder* binder, int level, std.StdString* context, std.StdString* message)
    {
        LogMessageHandler handler = (LogMessageHandler)((GCHandle)new IntPtr(*(long*)binder)).Target;
        handler(level, ReadStdString(context), ReadStdString(message));
    }

    internal static unsafe string ReadStdString(std.StdString* text)
    {
        sbyte* chars = text->Capacity >= 16 ? *(sbyte**)text : text->Buffer;
        return new string(chars, 0, (int)text->Size, Encoding.UTF8);
    }
}
