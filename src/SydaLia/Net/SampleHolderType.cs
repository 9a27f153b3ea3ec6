/*
 * Integer codes for sample holder types, kept as constants on an abstract class rather than an
 * enum, so callers pass and compare plain ints. The codes fall in separate ranges with gaps, so a
 * bounds check cannot tell whether a value is valid.
 */
namespace SydaLia.Net
{
	public abstract class SampleHolderType
	{
		/// <summary>
		/// Zero is the default of int, so an unset code reads as Unknown.
		/// </summary>
		public const int Unknown = 0;

		public const int Standard = 1;

		public const int ChargeReduction = 2;

		public const int Metallurgical = 3;

		public const int MetallurgicalChargeReduction = 4;

		public const int MicrotoolTiltRotation = 5;

		public const int InsertXView = 6;

		public const int MicroElectronicsInsert = 7;

		public const int CorePlug = 8;

		public const int PStemProto = 9;

		public const int ReducedDrift = 10;

		public const int XlManualHeight = 100;

		public const int XlOemGeneric = 101;

		public const int Delphi = 200;

		public const int TemperatureControlled = 513;

		public const int TiltRotation = 514;

		public const int PStem = 516;

		public const int Tensile = 612;

		public const int XlOemExternalAccess = 613;

		public const int Xl1MotorizedHeight = 868;

		public const int XlMotorizedTZXR_10 = 869;

		public const int XlMotorizedTZXR_11 = 870;

		public const int Xl1MotorizedHeightWithFaradayCup = 871;

		public const int XlMotorizedHeightV2 = 872;

		public const int XlMotorizedHeightV2WithFaradayCup = 873;

		public const int XlMotorizedHeightV3 = 874;

		public const int XlMotorizedHeightV3WithFaradayCup = 875;

		/// <summary>
		/// Because the class is abstract, this constructor runs only through a derived class.
		/// </summary>
		public SampleHolderType()
		{
		}
	}
}
