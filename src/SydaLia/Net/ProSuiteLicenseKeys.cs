/*
 * Holds license data as plain structs that carry no behaviour, with PhenomLicenseData as the root.
 * It pairs instrument and PC identifiers with one nested key struct per product group. Every key
 * and expiration date is kept as a string, so any parsing or validation happens outside these
 * types. Because they are structs, they are copied by value when assigned or passed.
 */
namespace SydaLia.Net
{
    /// <summary>
    /// Members take implicit values 0 through 6 in declared order, so reordering or inserting a
    /// member changes any stored or compared number.
    /// </summary>
    public enum PerceptionProductFeature
    {
        AFA,
        GSR,
        TC,
        AM,
        MQA,
        BAT,
        PM
    }

    /// <summary>
    /// Carries credentials as plain strings, and each field is null in a default-constructed value.
    /// </summary>
    public struct LicenseInfo
    {
        public string instrumentId;
        public string username;
        public string password;
    }

    /// <summary>
    /// Nested key structs are held by value, so a default PhenomLicenseData has null strings inside
    /// each group rather than null groups.
    /// </summary>
    public struct PhenomLicenseData
    {
        public string InstrumentID;
        public string PcSerialNumber;
        public string PcMacAddress;
        public string ProductOrderNumber;
        public PhenomFeatureLicenseKeys PhenomFeature;
        public PhenomUiLicenseKeys PhenomUi;
        public ProSuiteLicenseKeys Prosuite;
        public PpiLicenseData Ppi;
        public PerceptionLicenseKeys Perception;
    }

    public struct PhenomFeatureLicenseKeys
    {
        public string FullStage;
        public string UserAccounting;
        public string WarmStandby;
        public string TransportMode;
    }

    public struct PhenomUiLicenseKeys
    {
        public string PluginEid;
        public string PluginEidExpirationDate;
        public string EidMapping;
        public string EidMappingExpirationDate;
        public string Plugin3drr;
        public string Plugin3drrExpirationDate;
    }

    public struct ProSuiteLicenseKeys
    {
        public string Framework;
        public string ParticleMetric;
        public string ParticleMetricExpirationDate;
        public string PoroMetric;
        public string PoroMetricExpirationDate;
        public string FiberMetric;
        public string FiberMetricExpirationDate;
        public string AsbestoMetric;
        public string AsbestoMetricExpirationDate;
    }

    public struct PerceptionLicenseKeys
    {
        public string AFA;
        public string GunShotResidue;
        public string GunShotResidueExpirationDate;
        public string TechnicalCleanliness;
        public string TechnicalCleanlinessExpirationDate;
        public string AdditiveManufacturing;
        public string AdditiveManufacturingExpirationDate;
        public string MetalQualityAnalysis;
        public string MetalQualityAnalysisExpirationDate;
        public string Battery;
        public string BatteryExpirationDate;
        public string PlantMonitor;
        public string PlantMonitorExpirationDate;
    }

    public struct PpiLicenseData
    {
        public string Username;
        public string Password;
        public string ExpirationDate;
    }
}
