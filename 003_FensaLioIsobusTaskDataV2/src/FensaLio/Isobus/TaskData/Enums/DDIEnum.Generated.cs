namespace FensaLio.Isobus.TaskData.Enums
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;


    [GeneratedCode("TypeSafeEnumGenerator", "1")]
  [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Bit off Individuality ;)")]
  public sealed class DDI : FensaLio.Common.Enumeration<UInt16>
  {
    private DDI()
    {
    }

    private DDI(UInt16 value, string name)
      : base(value, name)
    {
    }

    public static DDI FromCharArray(byte[] bytes)
    {
      return FromValue<DDI>(BitConverter.ToUInt16(bytes.Reverse().ToArray(), 0));
    }

    public byte[] CharArray()
    {
      return BitConverter.GetBytes(Value).Reverse().ToArray();
    }

    /// <summary>
    ///   Data Dictionary Version
    ///
    /// DDI: 0 (DEC)
    /// </summary>
    public static readonly DDI DataDictionaryVersion = new DDI((ushort)0, nameof(DataDictionaryVersion));

    /// <summary>
    ///   Setpoint Volume Per Area Application Rate
    ///
    /// DDI: 1 (DEC)
    /// </summary>
    public static readonly DDI SetpointVolumePerAreaApplicationRate = new DDI((ushort)1, nameof(SetpointVolumePerAreaApplicationRate));

    /// <summary>
    ///   Actual Volume Per Area Application Rate
    ///
    /// DDI: 2 (DEC)
    /// </summary>
    public static readonly DDI ActualVolumePerAreaApplicationRate = new DDI((ushort)2, nameof(ActualVolumePerAreaApplicationRate));

    /// <summary>
    ///   Default Volume Per Area Application Rate
    ///
    /// DDI: 3 (DEC)
    /// </summary>
    public static readonly DDI DefaultVolumePerAreaApplicationRate = new DDI((ushort)3, nameof(DefaultVolumePerAreaApplicationRate));

    /// <summary>
    ///   Minimum Volume Per Area Application Rate
    ///
    /// DDI: 4 (DEC)
    /// </summary>
    public static readonly DDI MinimumVolumePerAreaApplicationRate = new DDI((ushort)4, nameof(MinimumVolumePerAreaApplicationRate));

    /// <summary>
    ///   Maximum Volume Per Area Application Rate
    ///
    /// DDI: 5 (DEC)
    /// </summary>
    public static readonly DDI MaximumVolumePerAreaApplicationRate = new DDI((ushort)5, nameof(MaximumVolumePerAreaApplicationRate));

    /// <summary>
    ///   Setpoint Mass Per Area Application Rate
    ///
    /// DDI: 6 (DEC)
    /// </summary>
    public static readonly DDI SetpointMassPerAreaApplicationRate = new DDI((ushort)6, nameof(SetpointMassPerAreaApplicationRate));

    /// <summary>
    ///   Actual Mass Per Area Application Rate
    ///
    /// DDI: 7 (DEC)
    /// </summary>
    public static readonly DDI ActualMassPerAreaApplicationRate = new DDI((ushort)7, nameof(ActualMassPerAreaApplicationRate));

    /// <summary>
    ///   Default Mass Per Area Application Rate
    ///
    /// DDI: 8 (DEC)
    /// </summary>
    public static readonly DDI DefaultMassPerAreaApplicationRate = new DDI((ushort)8, nameof(DefaultMassPerAreaApplicationRate));

    /// <summary>
    ///   Minimum Mass Per Area Application Rate
    ///
    /// DDI: 9 (DEC)
    /// </summary>
    public static readonly DDI MinimumMassPerAreaApplicationRate = new DDI((ushort)9, nameof(MinimumMassPerAreaApplicationRate));

    /// <summary>
    ///   Maximum Mass Per Area Application Rate
    ///
    /// DDI: 10 (DEC)
    /// </summary>
    public static readonly DDI MaximumMassPerAreaApplicationRate = new DDI((ushort)10, nameof(MaximumMassPerAreaApplicationRate));

    /// <summary>
    ///   Setpoint Count Per Area Application Rate
    ///
    /// DDI: 11 (DEC)
    /// </summary>
    public static readonly DDI SetpointCountPerAreaApplicationRate = new DDI((ushort)11, nameof(SetpointCountPerAreaApplicationRate));

    /// <summary>
    ///   Actual Count Per Area Application Rate
    ///
    /// DDI: 12 (DEC)
    /// </summary>
    public static readonly DDI ActualCountPerAreaApplicationRate = new DDI((ushort)12, nameof(ActualCountPerAreaApplicationRate));

    /// <summary>
    ///   Default Count Per Area Application Rate
    ///
    /// DDI: 13 (DEC)
    /// </summary>
    public static readonly DDI DefaultCountPerAreaApplicationRate = new DDI((ushort)13, nameof(DefaultCountPerAreaApplicationRate));

    /// <summary>
    ///   Minimum Count Per Area Application Rate
    ///
    /// DDI: 14 (DEC)
    /// </summary>
    public static readonly DDI MinimumCountperAreaApplicationRate = new DDI((ushort)14, nameof(MinimumCountperAreaApplicationRate));

    /// <summary>
    ///   Maximum Count Per Area Application Rate
    ///
    /// DDI: 15 (DEC)
    /// </summary>
    public static readonly DDI MaximumCountPerAreaApplicationRate = new DDI((ushort)15, nameof(MaximumCountPerAreaApplicationRate));

    /// <summary>
    ///   Setpoint Spacing Application Rate
    ///
    /// DDI: 16 (DEC)
    /// </summary>
    public static readonly DDI SetpointSpacingApplicationRate = new DDI((ushort)16, nameof(SetpointSpacingApplicationRate));

    /// <summary>
    ///   Actual Spacing Application Rate
    ///
    /// DDI: 17 (DEC)
    /// </summary>
    public static readonly DDI ActualSpacingApplicationRate = new DDI((ushort)17, nameof(ActualSpacingApplicationRate));

    /// <summary>
    ///   Default Spacing Application Rate
    ///
    /// DDI: 18 (DEC)
    /// </summary>
    public static readonly DDI DefaultSpacingApplicationRate = new DDI((ushort)18, nameof(DefaultSpacingApplicationRate));

    /// <summary>
    ///   Minimum Spacing Application Rate
    ///
    /// DDI: 19 (DEC)
    /// </summary>
    public static readonly DDI MinimumSpacingApplicationRate = new DDI((ushort)19, nameof(MinimumSpacingApplicationRate));

    /// <summary>
    ///   Maximum Spacing Application Rate
    ///
    /// DDI: 20 (DEC)
    /// </summary>
    public static readonly DDI MaximumSpacingApplicationRate = new DDI((ushort)20, nameof(MaximumSpacingApplicationRate));

    /// <summary>
    ///   Setpoint Volume Per Volume Application Rate
    ///
    /// DDI: 21 (DEC)
    /// </summary>
    public static readonly DDI SetpointVolumePerVolumeApplicationRate = new DDI((ushort)21, nameof(SetpointVolumePerVolumeApplicationRate));

    /// <summary>
    ///   Actual Volume Per Volume Application Rate
    ///
    /// DDI: 22 (DEC)
    /// </summary>
    public static readonly DDI ActualVolumePerVolumeApplicationRate = new DDI((ushort)22, nameof(ActualVolumePerVolumeApplicationRate));

    /// <summary>
    ///   Default Volume Per Volume Application Rate
    ///
    /// DDI: 23 (DEC)
    /// </summary>
    public static readonly DDI DefaultVolumePerVolumeApplicationRate = new DDI((ushort)23, nameof(DefaultVolumePerVolumeApplicationRate));

    /// <summary>
    ///   Minimum Volume Per Volume Application Rate
    ///
    /// DDI: 24 (DEC)
    /// </summary>
    public static readonly DDI MinimumVolumePerVolumeApplicationRate = new DDI((ushort)24, nameof(MinimumVolumePerVolumeApplicationRate));

    /// <summary>
    ///   Maximum Volume Per Volume Application Rate
    ///
    /// DDI: 25 (DEC)
    /// </summary>
    public static readonly DDI MaximumVolumePerVolumeApplicationRate = new DDI((ushort)25, nameof(MaximumVolumePerVolumeApplicationRate));

    /// <summary>
    ///   Setpoint Mass Per Mass Application Rate
    ///
    /// DDI: 26 (DEC)
    /// </summary>
    public static readonly DDI SetpointMassPerMassApplicationRate = new DDI((ushort)26, nameof(SetpointMassPerMassApplicationRate));

    /// <summary>
    ///   Actual Mass Per Mass Application Rate
    ///
    /// DDI: 27 (DEC)
    /// </summary>
    public static readonly DDI ActualMassPerMassApplicationRate = new DDI((ushort)27, nameof(ActualMassPerMassApplicationRate));

    /// <summary>
    ///   Default Mass PerMassa Plication Rate
    ///
    /// DDI: 28 (DEC)
    /// </summary>
    public static readonly DDI DefaultMassPerMassaPplicationRate = new DDI((ushort)28, nameof(DefaultMassPerMassaPplicationRate));

    /// <summary>
    ///   Minimum Mass Per Mass Application Rate
    ///
    /// DDI: 29 (DEC)
    /// </summary>
    public static readonly DDI MinimumMassPerMassApplicationRate = new DDI((ushort)29, nameof(MinimumMassPerMassApplicationRate));

    /// <summary>
    ///   Maximum mass Per Mass Application Rate
    ///
    /// DDI: 30 (DEC)
    /// </summary>
    public static readonly DDI MaximummassPerMassApplicationRate = new DDI((ushort)30, nameof(MaximummassPerMassApplicationRate));

    /// <summary>
    ///   Setpoint Volume Per Mass Application Rate
    ///
    /// DDI: 31 (DEC)
    /// </summary>
    public static readonly DDI SetpointVolumePerMassApplicationRate = new DDI((ushort)31, nameof(SetpointVolumePerMassApplicationRate));

    /// <summary>
    ///   Actual Volume Per Mass Application Rate
    ///
    /// DDI: 32 (DEC)
    /// </summary>
    public static readonly DDI ActualVolumePerMassApplicationRate = new DDI((ushort)32, nameof(ActualVolumePerMassApplicationRate));

    /// <summary>
    ///   Default Volume Per Mass Application Rate
    ///
    /// DDI: 33 (DEC)
    /// </summary>
    public static readonly DDI DefaultVolumePerMassApplicationRate = new DDI((ushort)33, nameof(DefaultVolumePerMassApplicationRate));

    /// <summary>
    ///   Minimum Volume Per Mass Application Rate
    ///
    /// DDI: 34 (DEC)
    /// </summary>
    public static readonly DDI MinimumVolumePerMassApplicationRate = new DDI((ushort)34, nameof(MinimumVolumePerMassApplicationRate));

    /// <summary>
    ///   Maximum Volume Per Mass Application Rate
    ///
    /// DDI: 35 (DEC)
    /// </summary>
    public static readonly DDI MaximumVolumePerMassApplicationRate = new DDI((ushort)35, nameof(MaximumVolumePerMassApplicationRate));

    /// <summary>
    ///   Setpoint Volume Per Time Application Rate
    ///
    /// DDI: 36 (DEC)
    /// </summary>
    public static readonly DDI SetpointVolumePerTimeApplicationRate = new DDI((ushort)36, nameof(SetpointVolumePerTimeApplicationRate));

    /// <summary>
    ///   Actual Volume Per Time Application Rate
    ///
    /// DDI: 37 (DEC)
    /// </summary>
    public static readonly DDI ActualVolumePerTimeApplicationRate = new DDI((ushort)37, nameof(ActualVolumePerTimeApplicationRate));

    /// <summary>
    ///   Default Volume Per Time Application Rate
    ///
    /// DDI: 38 (DEC)
    /// </summary>
    public static readonly DDI DefaultVolumePerTimeApplicationRate = new DDI((ushort)38, nameof(DefaultVolumePerTimeApplicationRate));

    /// <summary>
    ///   Minimum Volume Per Time Application Rate
    ///
    /// DDI: 39 (DEC)
    /// </summary>
    public static readonly DDI MinimumVolumePerTimeApplicationRate = new DDI((ushort)39, nameof(MinimumVolumePerTimeApplicationRate));

    /// <summary>
    ///   Maximum Volume Per Time Application Rate
    ///
    /// DDI: 40 (DEC)
    /// </summary>
    public static readonly DDI MaximumVolumePerTimeApplicationRate = new DDI((ushort)40, nameof(MaximumVolumePerTimeApplicationRate));

    /// <summary>
    ///   Setpoint Mass Per Time Application Rate
    ///
    /// DDI: 41 (DEC)
    /// </summary>
    public static readonly DDI SetpointMassPerTimeApplicationRate = new DDI((ushort)41, nameof(SetpointMassPerTimeApplicationRate));

    /// <summary>
    ///   Actual Mass Per Time Application Rate
    ///
    /// DDI: 42 (DEC)
    /// </summary>
    public static readonly DDI ActualMassPerTimeApplicationRate = new DDI((ushort)42, nameof(ActualMassPerTimeApplicationRate));

    /// <summary>
    ///   Default Mass Per Time Application Rate
    ///
    /// DDI: 43 (DEC)
    /// </summary>
    public static readonly DDI DefaultMassPerTimeApplicationRate = new DDI((ushort)43, nameof(DefaultMassPerTimeApplicationRate));

    /// <summary>
    ///   Minimum Mass Per Time Application Rate
    ///
    /// DDI: 44 (DEC)
    /// </summary>
    public static readonly DDI MinimumMassPerTimeApplicationRate = new DDI((ushort)44, nameof(MinimumMassPerTimeApplicationRate));

    /// <summary>
    ///   Maximum Mass Per Time Application Rate
    ///
    /// DDI: 45 (DEC)
    /// </summary>
    public static readonly DDI MaximumMassPerTimeApplicationRate = new DDI((ushort)45, nameof(MaximumMassPerTimeApplicationRate));

    /// <summary>
    ///   Setpoint Count Per Time Application Rate
    ///
    /// DDI: 46 (DEC)
    /// </summary>
    public static readonly DDI SetpointCountPerTimeApplicationRate = new DDI((ushort)46, nameof(SetpointCountPerTimeApplicationRate));

    /// <summary>
    ///   Actual Count Per Time Application Rate
    ///
    /// DDI: 47 (DEC)
    /// </summary>
    public static readonly DDI ActualCountPerTimeApplicationRate = new DDI((ushort)47, nameof(ActualCountPerTimeApplicationRate));

    /// <summary>
    ///   Default Count Per Time Application Rate
    ///
    /// DDI: 48 (DEC)
    /// </summary>
    public static readonly DDI DefaultCountPerTimeApplicationRate = new DDI((ushort)48, nameof(DefaultCountPerTimeApplicationRate));

    /// <summary>
    ///   Minimum Count Per Time Application Rate
    ///
    /// DDI: 49 (DEC)
    /// </summary>
    public static readonly DDI MinimumCountPerTimeApplicationRate = new DDI((ushort)49, nameof(MinimumCountPerTimeApplicationRate));

    /// <summary>
    ///   Maximum Count Per Time Application Rate
    ///
    /// DDI: 50 (DEC)
    /// </summary>
    public static readonly DDI MaximumCountPerTimeApplicationRate = new DDI((ushort)50, nameof(MaximumCountPerTimeApplicationRate));

    /// <summary>
    ///   Setpoint Tillage Depth
    ///
    /// DDI: 51 (DEC)
    /// </summary>
    public static readonly DDI SetpointTillageDepth = new DDI((ushort)51, nameof(SetpointTillageDepth));

    /// <summary>
    ///   Actual Tillage Depth
    ///
    /// DDI: 52 (DEC)
    /// </summary>
    public static readonly DDI ActualTillageDepth = new DDI((ushort)52, nameof(ActualTillageDepth));

    /// <summary>
    ///   Default Tillage Depth
    ///
    /// DDI: 53 (DEC)
    /// </summary>
    public static readonly DDI DefaultTillageDepth = new DDI((ushort)53, nameof(DefaultTillageDepth));

    /// <summary>
    ///   Minimum Tillage Depth
    ///
    /// DDI: 54 (DEC)
    /// </summary>
    public static readonly DDI MinimumTillageDepth = new DDI((ushort)54, nameof(MinimumTillageDepth));

    /// <summary>
    ///   Maximum Tillage Depth
    ///
    /// DDI: 55 (DEC)
    /// </summary>
    public static readonly DDI MaximumTillageDepth = new DDI((ushort)55, nameof(MaximumTillageDepth));

    /// <summary>
    ///   Setpoint Seeding Depth
    ///
    /// DDI: 56 (DEC)
    /// </summary>
    public static readonly DDI SetpointSeedingDepth = new DDI((ushort)56, nameof(SetpointSeedingDepth));

    /// <summary>
    ///   Actual Seeding Depth
    ///
    /// DDI: 57 (DEC)
    /// </summary>
    public static readonly DDI ActualSeedingDepth = new DDI((ushort)57, nameof(ActualSeedingDepth));

    /// <summary>
    ///   Default Seeding Depth
    ///
    /// DDI: 58 (DEC)
    /// </summary>
    public static readonly DDI DefaultSeedingDepth = new DDI((ushort)58, nameof(DefaultSeedingDepth));

    /// <summary>
    ///   Minimum Seeding Depth
    ///
    /// DDI: 59 (DEC)
    /// </summary>
    public static readonly DDI MinimumSeedingDepth = new DDI((ushort)59, nameof(MinimumSeedingDepth));

    /// <summary>
    ///   Maximum Seeding Depth
    ///
    /// DDI: 60 (DEC)
    /// </summary>
    public static readonly DDI MaximumSeedingDepth = new DDI((ushort)60, nameof(MaximumSeedingDepth));

    /// <summary>
    ///   Setpoint Working Height
    ///
    /// DDI: 61 (DEC)
    /// </summary>
    public static readonly DDI SetpointWorkingHeight = new DDI((ushort)61, nameof(SetpointWorkingHeight));

    /// <summary>
    ///   Actual Working Height
    ///
    /// DDI: 62 (DEC)
    /// </summary>
    public static readonly DDI ActualWorkingHeight = new DDI((ushort)62, nameof(ActualWorkingHeight));

    /// <summary>
    ///   Default Working Height
    ///
    /// DDI: 63 (DEC)
    /// </summary>
    public static readonly DDI DefaultWorkingHeight = new DDI((ushort)63, nameof(DefaultWorkingHeight));

    /// <summary>
    ///   Minimum Working Height
    ///
    /// DDI: 64 (DEC)
    /// </summary>
    public static readonly DDI MinimumWorkingHeight = new DDI((ushort)64, nameof(MinimumWorkingHeight));

    /// <summary>
    ///   Maximum Working Height
    ///
    /// DDI: 65 (DEC)
    /// </summary>
    public static readonly DDI MaximumWorkingHeight = new DDI((ushort)65, nameof(MaximumWorkingHeight));

    /// <summary>
    ///   Setpoint Working Width
    ///
    /// DDI: 66 (DEC)
    /// </summary>
    public static readonly DDI SetpointWorkingWidth = new DDI((ushort)66, nameof(SetpointWorkingWidth));

    /// <summary>
    ///   Actual Working Width
    ///
    /// DDI: 67 (DEC)
    /// </summary>
    public static readonly DDI ActualWorkingWidth = new DDI((ushort)67, nameof(ActualWorkingWidth));

    /// <summary>
    ///   Default Working Width
    ///
    /// DDI: 68 (DEC)
    /// </summary>
    public static readonly DDI DefaultWorkingWidth = new DDI((ushort)68, nameof(DefaultWorkingWidth));

    /// <summary>
    ///   Minimum Working Width
    ///
    /// DDI: 69 (DEC)
    /// </summary>
    public static readonly DDI MinimumWorkingWidth = new DDI((ushort)69, nameof(MinimumWorkingWidth));

    /// <summary>
    ///   Maximum Working Width
    ///
    /// DDI: 70 (DEC)
    /// </summary>
    public static readonly DDI MaximumWorkingWidth = new DDI((ushort)70, nameof(MaximumWorkingWidth));

    /// <summary>
    ///   Setpoint Volume Content
    ///
    /// DDI: 71 (DEC)
    /// </summary>
    public static readonly DDI SetpointVolumeContent = new DDI((ushort)71, nameof(SetpointVolumeContent));

    /// <summary>
    ///   Actual Volume Content
    ///
    /// DDI: 72 (DEC)
    /// </summary>
    public static readonly DDI ActualVolumeContent = new DDI((ushort)72, nameof(ActualVolumeContent));

    /// <summary>
    ///   Maximum Volume Content
    ///
    /// DDI: 73 (DEC)
    /// </summary>
    public static readonly DDI MaximumVolumeContent = new DDI((ushort)73, nameof(MaximumVolumeContent));

    /// <summary>
    ///   Setpoint Mass Content
    ///
    /// DDI: 74 (DEC)
    /// </summary>
    public static readonly DDI SetpointMassContent = new DDI((ushort)74, nameof(SetpointMassContent));

    /// <summary>
    ///   Actual Mass Content
    ///
    /// DDI: 75 (DEC)
    /// </summary>
    public static readonly DDI ActualMassContent = new DDI((ushort)75, nameof(ActualMassContent));

    /// <summary>
    ///   Maximum Mass Content
    ///
    /// DDI: 76 (DEC)
    /// </summary>
    public static readonly DDI MaximumMassContent = new DDI((ushort)76, nameof(MaximumMassContent));

    /// <summary>
    ///   Setpoint Count Content
    ///
    /// DDI: 77 (DEC)
    /// </summary>
    public static readonly DDI SetpointCountContent = new DDI((ushort)77, nameof(SetpointCountContent));

    /// <summary>
    ///   Actual Count Content
    ///
    /// DDI: 78 (DEC)
    /// </summary>
    public static readonly DDI ActualCountContent = new DDI((ushort)78, nameof(ActualCountContent));

    /// <summary>
    ///   Maximum Count Content
    ///
    /// DDI: 79 (DEC)
    /// </summary>
    public static readonly DDI MaximumCountContent = new DDI((ushort)79, nameof(MaximumCountContent));

    /// <summary>
    ///   Application Total Volume
    ///
    /// DDI: 80 (DEC)
    /// </summary>
    public static readonly DDI ApplicationTotalVolume = new DDI((ushort)80, nameof(ApplicationTotalVolume));

    /// <summary>
    ///   Application Total Mass
    ///
    /// DDI: 81 (DEC)
    /// </summary>
    public static readonly DDI ApplicationTotalMass = new DDI((ushort)81, nameof(ApplicationTotalMass));

    /// <summary>
    ///   Application Total Count
    ///
    /// DDI: 82 (DEC)
    /// </summary>
    public static readonly DDI ApplicationTotalCount = new DDI((ushort)82, nameof(ApplicationTotalCount));

    /// <summary>
    ///   Volume Per Area Yield
    ///
    /// DDI: 83 (DEC)
    /// </summary>
    public static readonly DDI VolumePerAreaYield = new DDI((ushort)83, nameof(VolumePerAreaYield));

    /// <summary>
    ///   Mass Per Area Yield
    ///
    /// DDI: 84 (DEC)
    /// </summary>
    public static readonly DDI MassPerAreaYield = new DDI((ushort)84, nameof(MassPerAreaYield));

    /// <summary>
    ///   Count Per Area Yield
    ///
    /// DDI: 85 (DEC)
    /// </summary>
    public static readonly DDI CountPerAreaYield = new DDI((ushort)85, nameof(CountPerAreaYield));

    /// <summary>
    ///   Volume Per Time Yield
    ///
    /// DDI: 86 (DEC)
    /// </summary>
    public static readonly DDI VolumePerTimeYield = new DDI((ushort)86, nameof(VolumePerTimeYield));

    /// <summary>
    ///   Mass Per Time Yield
    ///
    /// DDI: 87 (DEC)
    /// </summary>
    public static readonly DDI MassPerTimeYield = new DDI((ushort)87, nameof(MassPerTimeYield));

    /// <summary>
    ///   Count Per Time Yield
    ///
    /// DDI: 88 (DEC)
    /// </summary>
    public static readonly DDI CountPerTimeYield = new DDI((ushort)88, nameof(CountPerTimeYield));

    /// <summary>
    ///   Yield Total Volume
    ///
    /// DDI: 89 (DEC)
    /// </summary>
    public static readonly DDI YieldTotalVolume = new DDI((ushort)89, nameof(YieldTotalVolume));

    /// <summary>
    ///   Yield Total Mass
    ///
    /// DDI: 90 (DEC)
    /// </summary>
    public static readonly DDI YieldTotalMass = new DDI((ushort)90, nameof(YieldTotalMass));

    /// <summary>
    ///   Yield Total Count
    ///
    /// DDI: 91 (DEC)
    /// </summary>
    public static readonly DDI YieldTotalCount = new DDI((ushort)91, nameof(YieldTotalCount));

    /// <summary>
    ///   Volume Per Area Crop Loss
    ///
    /// DDI: 92 (DEC)
    /// </summary>
    public static readonly DDI VolumePerAreaCropLoss = new DDI((ushort)92, nameof(VolumePerAreaCropLoss));

    /// <summary>
    ///   Mass Per Area Crop Loss
    ///
    /// DDI: 93 (DEC)
    /// </summary>
    public static readonly DDI MassPerAreaCropLoss = new DDI((ushort)93, nameof(MassPerAreaCropLoss));

    /// <summary>
    ///   Count Per Area Crop Loss
    ///
    /// DDI: 94 (DEC)
    /// </summary>
    public static readonly DDI CountPerAreaCropLoss = new DDI((ushort)94, nameof(CountPerAreaCropLoss));

    /// <summary>
    ///   Volume Per Time Crop Loss
    ///
    /// DDI: 95 (DEC)
    /// </summary>
    public static readonly DDI VolumePerTimeCropLoss = new DDI((ushort)95, nameof(VolumePerTimeCropLoss));

    /// <summary>
    ///   Mass Per Time Crop Loss
    ///
    /// DDI: 96 (DEC)
    /// </summary>
    public static readonly DDI MassPerTimeCropLoss = new DDI((ushort)96, nameof(MassPerTimeCropLoss));

    /// <summary>
    ///   Count Per Time Crop Loss
    ///
    /// DDI: 97 (DEC)
    /// </summary>
    public static readonly DDI CountPerTimeCropLoss = new DDI((ushort)97, nameof(CountPerTimeCropLoss));

    /// <summary>
    ///   Percentage Crop Loss
    ///
    /// DDI: 98 (DEC)
    /// </summary>
    public static readonly DDI PercentageCropLoss = new DDI((ushort)98, nameof(PercentageCropLoss));

    /// <summary>
    ///   Crop Moisture
    ///
    /// DDI: 99 (DEC)
    /// </summary>
    public static readonly DDI CropMoisture = new DDI((ushort)99, nameof(CropMoisture));

    /// <summary>
    ///   Crop Contamination
    ///
    /// DDI: 100 (DEC)
    /// </summary>
    public static readonly DDI CropContamination = new DDI((ushort)100, nameof(CropContamination));

    /// <summary>
    ///   Setpoint Bale Width
    ///
    /// DDI: 101 (DEC)
    /// </summary>
    public static readonly DDI SetpointBaleWidth = new DDI((ushort)101, nameof(SetpointBaleWidth));

    /// <summary>
    ///   Actual Bale Width
    ///
    /// DDI: 102 (DEC)
    /// </summary>
    public static readonly DDI ActualBaleWidth = new DDI((ushort)102, nameof(ActualBaleWidth));

    /// <summary>
    ///   Default Bale Width
    ///
    /// DDI: 103 (DEC)
    /// </summary>
    public static readonly DDI DefaultBaleWidth = new DDI((ushort)103, nameof(DefaultBaleWidth));

    /// <summary>
    ///   Minimum Bale Width
    ///
    /// DDI: 104 (DEC)
    /// </summary>
    public static readonly DDI MinimumBaleWidth = new DDI((ushort)104, nameof(MinimumBaleWidth));

    /// <summary>
    ///   Maximum Bale Width
    ///
    /// DDI: 105 (DEC)
    /// </summary>
    public static readonly DDI MaximumBaleWidth = new DDI((ushort)105, nameof(MaximumBaleWidth));

    /// <summary>
    ///   Setpoint Bale Height
    ///
    /// DDI: 106 (DEC)
    /// </summary>
    public static readonly DDI SetpointBaleHeight = new DDI((ushort)106, nameof(SetpointBaleHeight));

    /// <summary>
    ///   Actual bale height
    ///
    /// DDI: 107 (DEC)
    /// </summary>
    public static readonly DDI Actualbaleheight = new DDI((ushort)107, nameof(Actualbaleheight));

    /// <summary>
    ///   Default Bale Height
    ///
    /// DDI: 108 (DEC)
    /// </summary>
    public static readonly DDI DefaultBaleHeight = new DDI((ushort)108, nameof(DefaultBaleHeight));

    /// <summary>
    ///   Minimum Bale Height
    ///
    /// DDI: 109 (DEC)
    /// </summary>
    public static readonly DDI MinimumBaleHeight = new DDI((ushort)109, nameof(MinimumBaleHeight));

    /// <summary>
    ///   Maximum Bale Height
    ///
    /// DDI: 110 (DEC)
    /// </summary>
    public static readonly DDI MaximumBaleHeight = new DDI((ushort)110, nameof(MaximumBaleHeight));

    /// <summary>
    ///   Setpoint Bale Size
    ///
    /// DDI: 111 (DEC)
    /// </summary>
    public static readonly DDI SetpointBaleSize = new DDI((ushort)111, nameof(SetpointBaleSize));

    /// <summary>
    ///   Actual Bale Size
    ///
    /// DDI: 112 (DEC)
    /// </summary>
    public static readonly DDI ActualBaleSize = new DDI((ushort)112, nameof(ActualBaleSize));

    /// <summary>
    ///   Default Bale Size
    ///
    /// DDI: 113 (DEC)
    /// </summary>
    public static readonly DDI DefaultBaleSize = new DDI((ushort)113, nameof(DefaultBaleSize));

    /// <summary>
    ///   Minimum Bale Size
    ///
    /// DDI: 114 (DEC)
    /// </summary>
    public static readonly DDI MinimumBaleSize = new DDI((ushort)114, nameof(MinimumBaleSize));

    /// <summary>
    ///   Maximum Bale Size
    ///
    /// DDI: 115 (DEC)
    /// </summary>
    public static readonly DDI MaximumBaleSize = new DDI((ushort)115, nameof(MaximumBaleSize));

    /// <summary>
    ///   Total Area
    ///
    /// DDI: 116 (DEC)
    /// </summary>
    public static readonly DDI TotalArea = new DDI((ushort)116, nameof(TotalArea));

    /// <summary>
    ///   Effective Total Distance
    ///
    /// DDI: 117 (DEC)
    /// </summary>
    public static readonly DDI EffectiveTotalDistance = new DDI((ushort)117, nameof(EffectiveTotalDistance));

    /// <summary>
    ///   Ineffective Total Distance
    ///
    /// DDI: 118 (DEC)
    /// </summary>
    public static readonly DDI IneffectiveTotalDistance = new DDI((ushort)118, nameof(IneffectiveTotalDistance));

    /// <summary>
    ///   Effective Total Time
    ///
    /// DDI: 119 (DEC)
    /// </summary>
    public static readonly DDI EffectiveTotalTime = new DDI((ushort)119, nameof(EffectiveTotalTime));

    /// <summary>
    ///   Ineffective total time
    ///
    /// DDI: 120 (DEC)
    /// </summary>
    public static readonly DDI IneffectiveTotalTime = new DDI((ushort)120, nameof(IneffectiveTotalTime));

    /// <summary>
    ///   Product Density Mass Per Volume
    ///
    /// DDI: 121 (DEC)
    /// </summary>
    public static readonly DDI ProductDensityMassPerVolume = new DDI((ushort)121, nameof(ProductDensityMassPerVolume));

    /// <summary>
    ///   Product Density Mass PerCount
    ///
    /// DDI: 122 (DEC)
    /// </summary>
    public static readonly DDI ProductDensityMassPercount = new DDI((ushort)122, nameof(ProductDensityMassPercount));

    /// <summary>
    ///   Product Density Volume Per Count
    ///
    /// DDI: 123 (DEC)
    /// </summary>
    public static readonly DDI ProductDensityVolumePerCount = new DDI((ushort)123, nameof(ProductDensityVolumePerCount));

    /// <summary>
    ///   Auxiliary Valve Scaling Extend
    ///
    /// DDI: 124 (DEC)
    /// </summary>
    public static readonly DDI AuxiliaryValveScalingExtend = new DDI((ushort)124, nameof(AuxiliaryValveScalingExtend));

    /// <summary>
    ///   Auxiliary Valve Scaling Retract
    ///
    /// DDI: 125 (DEC)
    /// </summary>
    public static readonly DDI AuxiliaryValveScalingRetract = new DDI((ushort)125, nameof(AuxiliaryValveScalingRetract));

    /// <summary>
    ///   Auxiliary Valve Ramp Extend Up
    ///
    /// DDI: 126 (DEC)
    /// </summary>
    public static readonly DDI AuxiliaryValveRampExtendUp = new DDI((ushort)126, nameof(AuxiliaryValveRampExtendUp));

    /// <summary>
    ///   Auxiliary Valve Ramp Extend Down
    ///
    /// DDI: 127 (DEC)
    /// </summary>
    public static readonly DDI AuxiliaryValveRampExtendDown = new DDI((ushort)127, nameof(AuxiliaryValveRampExtendDown));

    /// <summary>
    ///   Auxiliary Valve Ramp Retract Up
    ///
    /// DDI: 128 (DEC)
    /// </summary>
    public static readonly DDI AuxiliaryValveRampRetractUp = new DDI((ushort)128, nameof(AuxiliaryValveRampRetractUp));

    /// <summary>
    ///   Auxiliary Valve Ramp Retract Down
    ///
    /// DDI: 129 (DEC)
    /// </summary>
    public static readonly DDI AuxiliaryValveRampRetractDown = new DDI((ushort)129, nameof(AuxiliaryValveRampRetractDown));

    /// <summary>
    ///   Auxiliary Valve Float Threshold
    ///
    /// DDI: 130 (DEC)
    /// </summary>
    public static readonly DDI AuxiliaryValveFloatThreshold = new DDI((ushort)130, nameof(AuxiliaryValveFloatThreshold));

    /// <summary>
    ///   Auxiliary Valve Progressivity Extend
    ///
    /// DDI: 131 (DEC)
    /// </summary>
    public static readonly DDI AuxiliaryValveProgressivityExtend = new DDI((ushort)131, nameof(AuxiliaryValveProgressivityExtend));

    /// <summary>
    ///   Auxiliary Valve Progressivity Retract
    ///
    /// DDI: 132 (DEC)
    /// </summary>
    public static readonly DDI AuxiliaryValveProgressivityRetract = new DDI((ushort)132, nameof(AuxiliaryValveProgressivityRetract));

    /// <summary>
    ///   Auxiliary Valve Invert Ports
    ///
    /// DDI: 133 (DEC)
    /// </summary>
    public static readonly DDI AuxiliaryValveInvertPorts = new DDI((ushort)133, nameof(AuxiliaryValveInvertPorts));

    /// <summary>
    ///   Device Element Offset X
    ///
    /// DDI: 134 (DEC)
    /// </summary>
    public static readonly DDI DeviceElementOffsetX = new DDI((ushort)134, nameof(DeviceElementOffsetX));

    /// <summary>
    ///   Device Element Offset Y
    ///
    /// DDI: 135 (DEC)
    /// </summary>
    public static readonly DDI DeviceElementOffsetY = new DDI((ushort)135, nameof(DeviceElementOffsetY));

    /// <summary>
    ///   Device Element Offset Z
    ///
    /// DDI: 136 (DEC)
    /// </summary>
    public static readonly DDI DeviceElementOffsetZ = new DDI((ushort)136, nameof(DeviceElementOffsetZ));

    /// <summary>
    ///   Device Volume Capacity
    ///
    /// DDI: 137 (DEC)
    /// </summary>
    public static readonly DDI DeviceVolumeCapacity = new DDI((ushort)137, nameof(DeviceVolumeCapacity));

    /// <summary>
    ///   Device Mass Capacity
    ///
    /// DDI: 138 (DEC)
    /// </summary>
    public static readonly DDI DeviceMassCapacity = new DDI((ushort)138, nameof(DeviceMassCapacity));

    /// <summary>
    ///   Device Count Capacity
    ///
    /// DDI: 139 (DEC)
    /// </summary>
    public static readonly DDI DeviceCountCapacity = new DDI((ushort)139, nameof(DeviceCountCapacity));

    /// <summary>
    ///   Percentage Application Rate Setpoint
    ///
    /// DDI: 140 (DEC)
    /// </summary>
    public static readonly DDI PercentageApplicationRateSetpoint = new DDI((ushort)140, nameof(PercentageApplicationRateSetpoint));

    /// <summary>
    ///   Actual Work State
    ///
    /// DDI: 141 (DEC)
    /// </summary>
    public static readonly DDI ActualWorkState = new DDI((ushort)141, nameof(ActualWorkState));

    /// <summary>
    ///   Physical Setpoint Time Latency
    ///
    /// DDI: 142 (DEC)
    /// </summary>
    public static readonly DDI PhysicalSetpointTimeLatency = new DDI((ushort)142, nameof(PhysicalSetpointTimeLatency));

    /// <summary>
    ///   Physical Actual Value Time Latency
    ///
    /// DDI: 143 (DEC)
    /// </summary>
    public static readonly DDI PhysicalActualValueTimeLatency = new DDI((ushort)143, nameof(PhysicalActualValueTimeLatency));

    /// <summary>
    ///   Yaw Angle
    ///
    /// DDI: 144 (DEC)
    /// </summary>
    public static readonly DDI YawAngle = new DDI((ushort)144, nameof(YawAngle));

    /// <summary>
    ///   Roll Angle
    ///
    /// DDI: 145 (DEC)
    /// </summary>
    public static readonly DDI RollAngle = new DDI((ushort)145, nameof(RollAngle));

    /// <summary>
    ///   Pitch Angle
    ///
    /// DDI: 146 (DEC)
    /// </summary>
    public static readonly DDI PitchAngle = new DDI((ushort)146, nameof(PitchAngle));

    /// <summary>
    ///   Log Count
    ///
    /// DDI: 147 (DEC)
    /// </summary>
    public static readonly DDI LogCount = new DDI((ushort)147, nameof(LogCount));

    /// <summary>
    ///   Total Fuel Consumption
    ///
    /// DDI: 148 (DEC)
    /// </summary>
    public static readonly DDI TotalFuelConsumption = new DDI((ushort)148, nameof(TotalFuelConsumption));

    /// <summary>
    ///   Instantaneous Fuel Consumption Per Time
    ///
    /// DDI: 149 (DEC)
    /// </summary>
    public static readonly DDI InstantaneousFuelConsumptionPerTime = new DDI((ushort)149, nameof(InstantaneousFuelConsumptionPerTime));

    /// <summary>
    ///   Instantaneous Fuel Consumption Per Area
    ///
    /// DDI: 150 (DEC)
    /// </summary>
    public static readonly DDI InstantaneousFuelConsumptionPerArea = new DDI((ushort)150, nameof(InstantaneousFuelConsumptionPerArea));

    /// <summary>
    ///   Instantaneous Area Per Time Capacity
    ///
    /// DDI: 151 (DEC)
    /// </summary>
    public static readonly DDI InstantaneousAreaPerTimeCapacity = new DDI((ushort)151, nameof(InstantaneousAreaPerTimeCapacity));

    /// <summary>
    ///   Actual Normalized Difference Vegetative Index (NDVI)
    ///
    /// DDI: 153 (DEC)
    /// </summary>
    public static readonly DDI ActualNormalizedDifferenceVegetativeIndexNdvi = new DDI((ushort)153, nameof(ActualNormalizedDifferenceVegetativeIndexNdvi));

    /// <summary>
    ///   Physical Object Length
    ///
    /// DDI: 154 (DEC)
    /// </summary>
    public static readonly DDI PhysicalObjectLength = new DDI((ushort)154, nameof(PhysicalObjectLength));

    /// <summary>
    ///   Physical Object Width
    ///
    /// DDI: 155 (DEC)
    /// </summary>
    public static readonly DDI PhysicalObjectWidth = new DDI((ushort)155, nameof(PhysicalObjectWidth));

    /// <summary>
    ///   Physical Object Height
    ///
    /// DDI: 156 (DEC)
    /// </summary>
    public static readonly DDI PhysicalObjectHeight = new DDI((ushort)156, nameof(PhysicalObjectHeight));

    /// <summary>
    ///   Connector Type
    ///
    /// DDI: 157 (DEC)
    /// </summary>
    public static readonly DDI ConnectorType = new DDI((ushort)157, nameof(ConnectorType));

    /// <summary>
    ///   Prescription Control State
    ///
    /// DDI: 158 (DEC)
    /// </summary>
    public static readonly DDI PrescriptionControlState = new DDI((ushort)158, nameof(PrescriptionControlState));

    /// <summary>
    ///   Number Of Sub Units Per Section
    ///
    /// DDI: 159 (DEC)
    /// </summary>
    public static readonly DDI NumberOfSubUnitsPerSection = new DDI((ushort)159, nameof(NumberOfSubUnitsPerSection));

    /// <summary>
    ///   Section Control State
    ///
    /// DDI: 160 (DEC)
    /// </summary>
    public static readonly DDI SectionControlState = new DDI((ushort)160, nameof(SectionControlState));

    /// <summary>
    ///   Actual Condensed Work State 1-16
    ///
    /// DDI: 161 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState116 = new DDI((ushort)161, nameof(ActualCondensedWorkState116));

    /// <summary>
    ///   Actual Condensed Work State 17-32
    ///
    /// DDI: 162 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState1732 = new DDI((ushort)162, nameof(ActualCondensedWorkState1732));

    /// <summary>
    ///   Actual Condensed Work State 33-48
    ///
    /// DDI: 163 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState3348 = new DDI((ushort)163, nameof(ActualCondensedWorkState3348));

    /// <summary>
    ///   Actual Condensed Work State 49-64
    ///
    /// DDI: 164 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState4964 = new DDI((ushort)164, nameof(ActualCondensedWorkState4964));

    /// <summary>
    ///   Actual Condensed Work State 65-80
    ///
    /// DDI: 165 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState6580 = new DDI((ushort)165, nameof(ActualCondensedWorkState6580));

    /// <summary>
    ///   Actual Condensed Work State 81-96
    ///
    /// DDI: 166 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState8196 = new DDI((ushort)166, nameof(ActualCondensedWorkState8196));

    /// <summary>
    ///   Actual Condensed Work State 97-112
    ///
    /// DDI: 167 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState97112 = new DDI((ushort)167, nameof(ActualCondensedWorkState97112));

    /// <summary>
    ///   Actual Condensed Work State 113-128
    ///
    /// DDI: 168 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState113128 = new DDI((ushort)168, nameof(ActualCondensedWorkState113128));

    /// <summary>
    ///   Actual Condensed Work State 129-144
    ///
    /// DDI: 169 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState129144 = new DDI((ushort)169, nameof(ActualCondensedWorkState129144));

    /// <summary>
    ///   Actual Condensed Work State 145-160
    ///
    /// DDI: 170 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState145160 = new DDI((ushort)170, nameof(ActualCondensedWorkState145160));

    /// <summary>
    ///   Actual Condensed Work State 161-176
    ///
    /// DDI: 171 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState161176 = new DDI((ushort)171, nameof(ActualCondensedWorkState161176));

    /// <summary>
    ///   Actual Condensed Work State 177-192
    ///
    /// DDI: 172 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState177192 = new DDI((ushort)172, nameof(ActualCondensedWorkState177192));

    /// <summary>
    ///   Actual Condensed Work State 193-208
    ///
    /// DDI: 173 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState193208 = new DDI((ushort)173, nameof(ActualCondensedWorkState193208));

    /// <summary>
    ///   Actual Condensed Work State 209-224
    ///
    /// DDI: 174 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState209224 = new DDI((ushort)174, nameof(ActualCondensedWorkState209224));

    /// <summary>
    ///   Actual Condensed Work State 225-240
    ///
    /// DDI: 175 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState225240 = new DDI((ushort)175, nameof(ActualCondensedWorkState225240));

    /// <summary>
    ///   Actual Condensed Work State 241-256
    ///
    /// DDI: 176 (DEC)
    /// </summary>
    public static readonly DDI ActualCondensedWorkState241256 = new DDI((ushort)176, nameof(ActualCondensedWorkState241256));

    /// <summary>
    ///   Actual Length Of Cut
    ///
    /// DDI: 177 (DEC)
    /// </summary>
    public static readonly DDI ActualLengthOfCut = new DDI((ushort)177, nameof(ActualLengthOfCut));

    /// <summary>
    ///   Element Type Instance
    ///
    /// DDI: 178 (DEC)
    /// </summary>
    public static readonly DDI ElementTypeInstance = new DDI((ushort)178, nameof(ElementTypeInstance));

    /// <summary>
    ///   Actual Cultural Practice
    ///
    /// DDI: 179 (DEC)
    /// </summary>
    public static readonly DDI ActualCulturalPractice = new DDI((ushort)179, nameof(ActualCulturalPractice));

    /// <summary>
    ///   Device Reference Point Drp-To-Ground Distance
    ///
    /// DDI: 180 (DEC)
    /// </summary>
    public static readonly DDI DeviceReferencePointDrpToGroundDistance = new DDI((ushort)180, nameof(DeviceReferencePointDrpToGroundDistance));

    /// <summary>
    ///   Dry Mass Per Area Yield
    ///
    /// DDI: 181 (DEC)
    /// </summary>
    public static readonly DDI DryMassPerAreaYield = new DDI((ushort)181, nameof(DryMassPerAreaYield));

    /// <summary>
    ///   Dry Mass Per Time Yield
    ///
    /// DDI: 182 (DEC)
    /// </summary>
    public static readonly DDI DryMassPerTimeYield = new DDI((ushort)182, nameof(DryMassPerTimeYield));

    /// <summary>
    ///   Yield Total Dry Mass
    ///
    /// DDI: 183 (DEC)
    /// </summary>
    public static readonly DDI YieldTotalDryMass = new DDI((ushort)183, nameof(YieldTotalDryMass));

    /// <summary>
    ///   Reference Moisture For Dry Mass
    ///
    /// DDI: 184 (DEC)
    /// </summary>
    public static readonly DDI ReferenceMoistureForDryMass = new DDI((ushort)184, nameof(ReferenceMoistureForDryMass));

    /// <summary>
    ///   Seed Cotton Mass Per Area Yield
    ///
    /// DDI: 185 (DEC)
    /// </summary>
    public static readonly DDI SeedCottonMassPerAreaYield = new DDI((ushort)185, nameof(SeedCottonMassPerAreaYield));

    /// <summary>
    ///   Lint Cotton Mass Per Area Yield
    ///
    /// DDI: 186 (DEC)
    /// </summary>
    public static readonly DDI LintCottonMassPerAreaYield = new DDI((ushort)186, nameof(LintCottonMassPerAreaYield));

    /// <summary>
    ///   Seed Cotton Mass Per Time Yield
    ///
    /// DDI: 187 (DEC)
    /// </summary>
    public static readonly DDI SeedCottonMassPerTimeYield = new DDI((ushort)187, nameof(SeedCottonMassPerTimeYield));

    /// <summary>
    ///   Lint Cotton Mass Per Time Yield
    ///
    /// DDI: 188 (DEC)
    /// </summary>
    public static readonly DDI LintCottonMassPerTimeYield = new DDI((ushort)188, nameof(LintCottonMassPerTimeYield));

    /// <summary>
    ///   Yield Total Seed Cotton Mass
    ///
    /// DDI: 189 (DEC)
    /// </summary>
    public static readonly DDI YieldTotalSeedCottonMass = new DDI((ushort)189, nameof(YieldTotalSeedCottonMass));

    /// <summary>
    ///   Yield Total Lint Cotton Mass
    ///
    /// DDI: 190 (DEC)
    /// </summary>
    public static readonly DDI YieldTotalLintCottonMass = new DDI((ushort)190, nameof(YieldTotalLintCottonMass));

    /// <summary>
    ///   Lint Turnout Percentage
    ///
    /// DDI: 191 (DEC)
    /// </summary>
    public static readonly DDI LintTurnoutPercentage = new DDI((ushort)191, nameof(LintTurnoutPercentage));

    /// <summary>
    ///   Ambient Temperature
    ///
    /// DDI: 192 (DEC)
    /// </summary>
    public static readonly DDI AmbientTemperature = new DDI((ushort)192, nameof(AmbientTemperature));

    /// <summary>
    ///   Setpoint Product Pressure
    ///
    /// DDI: 193 (DEC)
    /// </summary>
    public static readonly DDI SetpointProductPressure = new DDI((ushort)193, nameof(SetpointProductPressure));

    /// <summary>
    ///   Actual Product Pressure
    ///
    /// DDI: 194 (DEC)
    /// </summary>
    public static readonly DDI ActualProductPressure = new DDI((ushort)194, nameof(ActualProductPressure));

    /// <summary>
    ///   Minimum Product Pressure
    ///
    /// DDI: 195 (DEC)
    /// </summary>
    public static readonly DDI MinimumProductPressure = new DDI((ushort)195, nameof(MinimumProductPressure));

    /// <summary>
    ///   Maximum Product Pressure
    ///
    /// DDI: 196 (DEC)
    /// </summary>
    public static readonly DDI MaximumProductPressure = new DDI((ushort)196, nameof(MaximumProductPressure));

    /// <summary>
    ///   Setpoint Pump Output Pressure
    ///
    /// DDI: 197 (DEC)
    /// </summary>
    public static readonly DDI SetpointPumpOutputPressure = new DDI((ushort)197, nameof(SetpointPumpOutputPressure));

    /// <summary>
    ///   Actual Pump Output Pressure
    ///
    /// DDI: 198 (DEC)
    /// </summary>
    public static readonly DDI ActualPumpOutputPressure = new DDI((ushort)198, nameof(ActualPumpOutputPressure));

    /// <summary>
    ///   Minimum Pump Output Pressure
    ///
    /// DDI: 199 (DEC)
    /// </summary>
    public static readonly DDI MinimumPumpOutputPressure = new DDI((ushort)199, nameof(MinimumPumpOutputPressure));

    /// <summary>
    ///   Maximum Pump Output Pressure
    ///
    /// DDI: 200 (DEC)
    /// </summary>
    public static readonly DDI MaximumPumpOutputPressure = new DDI((ushort)200, nameof(MaximumPumpOutputPressure));

    /// <summary>
    ///   Setpoint Tank Agitation Pressure
    ///
    /// DDI: 201 (DEC)
    /// </summary>
    public static readonly DDI SetpointTankAgitationPressure = new DDI((ushort)201, nameof(SetpointTankAgitationPressure));

    /// <summary>
    ///   Actual Tank Agitation Pressure
    ///
    /// DDI: 202 (DEC)
    /// </summary>
    public static readonly DDI ActualTankAgitationPressure = new DDI((ushort)202, nameof(ActualTankAgitationPressure));

    /// <summary>
    ///   Minimum Tank Agitation Pressure
    ///
    /// DDI: 203 (DEC)
    /// </summary>
    public static readonly DDI MinimumTankAgitationPressure = new DDI((ushort)203, nameof(MinimumTankAgitationPressure));

    /// <summary>
    ///   Maximum Tank Agitation Pressure
    ///
    /// DDI: 204 (DEC)
    /// </summary>
    public static readonly DDI MaximumTankAgitationPressure = new DDI((ushort)204, nameof(MaximumTankAgitationPressure));

    /// <summary>
    ///   SC turn on time
    ///
    /// DDI: 205 (DEC)
    /// </summary>
    public static readonly DDI ScTurnOnTime = new DDI((ushort)205, nameof(ScTurnOnTime));

    /// <summary>
    ///   SC turn off time
    ///
    /// DDI: 206 (DEC)
    /// </summary>
    public static readonly DDI ScTurnOffTime = new DDI((ushort)206, nameof(ScTurnOffTime));

    /// <summary>
    ///   Wind speed
    ///
    /// DDI: 207 (DEC)
    /// </summary>
    public static readonly DDI WindSpeed = new DDI((ushort)207, nameof(WindSpeed));

    /// <summary>
    ///   Wind direction
    ///
    /// DDI: 208 (DEC)
    /// </summary>
    public static readonly DDI WindDirection = new DDI((ushort)208, nameof(WindDirection));

    /// <summary>
    ///   Air humidity
    ///
    /// DDI: 209 (DEC)
    /// </summary>
    public static readonly DDI AirHumidity = new DDI((ushort)209, nameof(AirHumidity));

    /// <summary>
    ///   Sky conditions
    ///
    /// DDI: 210 (DEC)
    /// </summary>
    public static readonly DDI SkyConditions = new DDI((ushort)210, nameof(SkyConditions));

    /// <summary>
    ///   Last Bale Flakes Per Bale
    ///
    /// DDI: 211 (DEC)
    /// </summary>
    public static readonly DDI LastBaleFlakesPerBale = new DDI((ushort)211, nameof(LastBaleFlakesPerBale));

    /// <summary>
    ///   Last Bale Average Moisture
    ///
    /// DDI: 212 (DEC)
    /// </summary>
    public static readonly DDI LastBaleAverageMoisture = new DDI((ushort)212, nameof(LastBaleAverageMoisture));

    /// <summary>
    ///   Last Bale Average Strokes Per Flake
    ///
    /// DDI: 213 (DEC)
    /// </summary>
    public static readonly DDI LastBaleAverageStrokesPerFlake = new DDI((ushort)213, nameof(LastBaleAverageStrokesPerFlake));

    /// <summary>
    ///   Lifetime Bale Count
    ///
    /// DDI: 214 (DEC)
    /// </summary>
    public static readonly DDI LifetimeBaleCount = new DDI((ushort)214, nameof(LifetimeBaleCount));

    /// <summary>
    ///   Lifetime Working Hours
    ///
    /// DDI: 215 (DEC)
    /// </summary>
    public static readonly DDI LifetimeWorkingHours = new DDI((ushort)215, nameof(LifetimeWorkingHours));

    /// <summary>
    ///   Actual Bale Hydraulic Pressure
    ///
    /// DDI: 216 (DEC)
    /// </summary>
    public static readonly DDI ActualBaleHydraulicPressure = new DDI((ushort)216, nameof(ActualBaleHydraulicPressure));

    /// <summary>
    ///   Last Bale Average Hydraulic Pressure
    ///
    /// DDI: 217 (DEC)
    /// </summary>
    public static readonly DDI LastBaleAverageHydraulicPressure = new DDI((ushort)217, nameof(LastBaleAverageHydraulicPressure));

    /// <summary>
    ///   Setpoint Bale Compression Plunger Load
    ///
    /// DDI: 218 (DEC)
    /// </summary>
    public static readonly DDI SetpointBaleCompressionPlungerLoad = new DDI((ushort)218, nameof(SetpointBaleCompressionPlungerLoad));

    /// <summary>
    ///   Actual Bale Compression Plunger Load
    ///
    /// DDI: 219 (DEC)
    /// </summary>
    public static readonly DDI ActualBaleCompressionPlungerLoad = new DDI((ushort)219, nameof(ActualBaleCompressionPlungerLoad));

    /// <summary>
    ///   LastBale Average Bale Compression Plunger Load
    ///
    /// DDI: 220 (DEC)
    /// </summary>
    public static readonly DDI LastBaleAverageBaleCompressionPlungerLoad = new DDI((ushort)220, nameof(LastBaleAverageBaleCompressionPlungerLoad));

    /// <summary>
    ///   Last Bale Applied Preservative
    ///
    /// DDI: 221 (DEC)
    /// </summary>
    public static readonly DDI LastBaleAppliedPreservative = new DDI((ushort)221, nameof(LastBaleAppliedPreservative));

    /// <summary>
    ///   Last Bale Tag Number
    ///
    /// DDI: 222 (DEC)
    /// </summary>
    public static readonly DDI LastBaleTagNumber = new DDI((ushort)222, nameof(LastBaleTagNumber));

    /// <summary>
    ///   Last Bale Mass
    ///
    /// DDI: 223 (DEC)
    /// </summary>
    public static readonly DDI LastBaleMass = new DDI((ushort)223, nameof(LastBaleMass));

    /// <summary>
    ///   Delta T
    ///
    /// DDI: 224 (DEC)
    /// </summary>
    public static readonly DDI DeltaT = new DDI((ushort)224, nameof(DeltaT));

    /// <summary>
    ///   Setpoint Working Length
    ///
    /// DDI: 225 (DEC)
    /// </summary>
    public static readonly DDI SetpointWorkingLength = new DDI((ushort)225, nameof(SetpointWorkingLength));

    /// <summary>
    ///   Actual Working Length
    ///
    /// DDI: 226 (DEC)
    /// </summary>
    public static readonly DDI ActualWorkingLength = new DDI((ushort)226, nameof(ActualWorkingLength));

    /// <summary>
    ///   Minimum Working Length
    ///
    /// DDI: 227 (DEC)
    /// </summary>
    public static readonly DDI MinimumWorkingLength = new DDI((ushort)227, nameof(MinimumWorkingLength));

    /// <summary>
    ///   Maximum Working Length
    ///
    /// DDI: 228 (DEC)
    /// </summary>
    public static readonly DDI MaximumWorkingLength = new DDI((ushort)228, nameof(MaximumWorkingLength));

    /// <summary>
    ///   Actual Net Weight
    ///
    /// DDI: 229 (DEC)
    /// </summary>
    public static readonly DDI ActualNetWeight = new DDI((ushort)229, nameof(ActualNetWeight));

    /// <summary>
    ///   Net Weight State
    ///
    /// DDI: 230 (DEC)
    /// </summary>
    public static readonly DDI NetWeightState = new DDI((ushort)230, nameof(NetWeightState));

    /// <summary>
    ///   Setpoint Net Weight
    ///
    /// DDI: 231 (DEC)
    /// </summary>
    public static readonly DDI SetpointNetWeight = new DDI((ushort)231, nameof(SetpointNetWeight));

    /// <summary>
    ///   Actual Gross Weight
    ///
    /// DDI: 232 (DEC)
    /// </summary>
    public static readonly DDI ActualGrossWeight = new DDI((ushort)232, nameof(ActualGrossWeight));

    /// <summary>
    ///   Gross Weight State
    ///
    /// DDI: 233 (DEC)
    /// </summary>
    public static readonly DDI GrossWeightState = new DDI((ushort)233, nameof(GrossWeightState));

    /// <summary>
    ///   Minimum Gross Weight
    ///
    /// DDI: 234 (DEC)
    /// </summary>
    public static readonly DDI MinimumGrossWeight = new DDI((ushort)234, nameof(MinimumGrossWeight));

    /// <summary>
    ///   Maximum Gross Weight
    ///
    /// DDI: 235 (DEC)
    /// </summary>
    public static readonly DDI MaximumGrossWeight = new DDI((ushort)235, nameof(MaximumGrossWeight));

    /// <summary>
    ///   Thresher Engagement Total Time
    ///
    /// DDI: 236 (DEC)
    /// </summary>
    public static readonly DDI ThresherEngagementTotalTime = new DDI((ushort)236, nameof(ThresherEngagementTotalTime));

    /// <summary>
    ///   Actual Header Working Height Status
    ///
    /// DDI: 237 (DEC)
    /// </summary>
    public static readonly DDI ActualHeaderWorkingHeightStatus = new DDI((ushort)237, nameof(ActualHeaderWorkingHeightStatus));

    /// <summary>
    ///   Actual Header Rotational Speed Status
    ///
    /// DDI: 238 (DEC)
    /// </summary>
    public static readonly DDI ActualHeaderRotationalSpeedStatus = new DDI((ushort)238, nameof(ActualHeaderRotationalSpeedStatus));

    /// <summary>
    ///   Yield Hold Status
    ///
    /// DDI: 239 (DEC)
    /// </summary>
    public static readonly DDI YieldHoldStatus = new DDI((ushort)239, nameof(YieldHoldStatus));

    /// <summary>
    ///   Actual Un Loading System Status
    ///
    /// DDI: 240 (DEC)
    /// </summary>
    public static readonly DDI ActualUnLoadingSystemStatus = new DDI((ushort)240, nameof(ActualUnLoadingSystemStatus));

    /// <summary>
    ///   Crop temperature
    ///
    /// DDI: 241 (DEC)
    /// </summary>
    public static readonly DDI CropTemperature = new DDI((ushort)241, nameof(CropTemperature));

    /// <summary>
    ///   Setpoint Sieve clearance
    ///
    /// DDI: 242 (DEC)
    /// </summary>
    public static readonly DDI SetpointSieveClearance = new DDI((ushort)242, nameof(SetpointSieveClearance));

    /// <summary>
    ///   Actual Sieve clearance
    ///
    /// DDI: 243 (DEC)
    /// </summary>
    public static readonly DDI ActualSieveClearance = new DDI((ushort)243, nameof(ActualSieveClearance));

    /// <summary>
    ///   Minimum Sieve clearance
    ///
    /// DDI: 244 (DEC)
    /// </summary>
    public static readonly DDI MinimumSieveClearance = new DDI((ushort)244, nameof(MinimumSieveClearance));

    /// <summary>
    ///   Maximum Sieve clearance
    ///
    /// DDI: 245 (DEC)
    /// </summary>
    public static readonly DDI MaximumSieveClearance = new DDI((ushort)245, nameof(MaximumSieveClearance));

    /// <summary>
    ///   Setpoint Chaffer clearance
    ///
    /// DDI: 246 (DEC)
    /// </summary>
    public static readonly DDI SetpointChafferClearance = new DDI((ushort)246, nameof(SetpointChafferClearance));

    /// <summary>
    ///   Actual Chaffer clearance
    ///
    /// DDI: 247 (DEC)
    /// </summary>
    public static readonly DDI ActualChafferClearance = new DDI((ushort)247, nameof(ActualChafferClearance));

    /// <summary>
    ///   Minimum Chaffer clearance
    ///
    /// DDI: 248 (DEC)
    /// </summary>
    public static readonly DDI MinimumChafferClearance = new DDI((ushort)248, nameof(MinimumChafferClearance));

    /// <summary>
    ///   Maximum Chaffer clearance
    ///
    /// DDI: 249 (DEC)
    /// </summary>
    public static readonly DDI MaximumChafferClearance = new DDI((ushort)249, nameof(MaximumChafferClearance));

    /// <summary>
    ///   Setpoint Concave clearance
    ///
    /// DDI: 250 (DEC)
    /// </summary>
    public static readonly DDI SetpointConcaveClearance = new DDI((ushort)250, nameof(SetpointConcaveClearance));

    /// <summary>
    ///   Actual Concave clearance
    ///
    /// DDI: 251 (DEC)
    /// </summary>
    public static readonly DDI ActualConcaveClearance = new DDI((ushort)251, nameof(ActualConcaveClearance));

    /// <summary>
    ///   Minimum Concave clearance
    ///
    /// DDI: 252 (DEC)
    /// </summary>
    public static readonly DDI MinimumConcaveClearance = new DDI((ushort)252, nameof(MinimumConcaveClearance));

    /// <summary>
    ///   Maximum Concave clearance
    ///
    /// DDI: 253 (DEC)
    /// </summary>
    public static readonly DDI MaximumConcaveClearance = new DDI((ushort)253, nameof(MaximumConcaveClearance));

    /// <summary>
    ///   Setpoint Separation Fan Rotational Speed
    ///
    /// DDI: 254 (DEC)
    /// </summary>
    public static readonly DDI SetpointSeparationFanRotationalSpeed = new DDI((ushort)254, nameof(SetpointSeparationFanRotationalSpeed));

    /// <summary>
    ///   Actual Separation Fan Rotational Speed
    ///
    /// DDI: 255 (DEC)
    /// </summary>
    public static readonly DDI ActualSeparationFanRotationalSpeed = new DDI((ushort)255, nameof(ActualSeparationFanRotationalSpeed));

    /// <summary>
    ///   Minimum Separation Fan Rotational Speed
    ///
    /// DDI: 256 (DEC)
    /// </summary>
    public static readonly DDI MinimumSeparationFanRotationalSpeed = new DDI((ushort)256, nameof(MinimumSeparationFanRotationalSpeed));

    /// <summary>
    ///   Maximum Separation Fan Rotational Speed
    ///
    /// DDI: 257 (DEC)
    /// </summary>
    public static readonly DDI MaximumSeparationFanRotationalSpeed = new DDI((ushort)257, nameof(MaximumSeparationFanRotationalSpeed));

    /// <summary>
    ///   Hydraulic Oil Temperature
    ///
    /// DDI: 258 (DEC)
    /// </summary>
    public static readonly DDI HydraulicOilTemperature = new DDI((ushort)258, nameof(HydraulicOilTemperature));

    /// <summary>
    ///   Yield lag ignore time
    ///
    /// DDI: 259 (DEC)
    /// </summary>
    public static readonly DDI YieldLagIgnoreTime = new DDI((ushort)259, nameof(YieldLagIgnoreTime));

    /// <summary>
    ///   Yield lead ignore time
    ///
    /// DDI: 260 (DEC)
    /// </summary>
    public static readonly DDI YieldLeadIgnoreTime = new DDI((ushort)260, nameof(YieldLeadIgnoreTime));

    /// <summary>
    ///   Average Yield Mass Per Time
    ///
    /// DDI: 261 (DEC)
    /// </summary>
    public static readonly DDI AverageYieldMassPerTime = new DDI((ushort)261, nameof(AverageYieldMassPerTime));

    /// <summary>
    ///   Average Crop Moisture
    ///
    /// DDI: 262 (DEC)
    /// </summary>
    public static readonly DDI AverageCropMoisture = new DDI((ushort)262, nameof(AverageCropMoisture));

    /// <summary>
    ///   Average yield per area
    ///
    /// DDI: 263 (DEC)
    /// </summary>
    public static readonly DDI AverageYieldMassPerArea = new DDI((ushort)263, nameof(AverageYieldMassPerArea));

    /// <summary>
    ///   Connector Pivot X Offset
    ///
    /// DDI: 264 (DEC)
    /// </summary>
    public static readonly DDI ConnectorPivotXOffset = new DDI((ushort)264, nameof(ConnectorPivotXOffset));

    /// <summary>
    ///   Remaining Area
    ///
    /// DDI: 265 (DEC)
    /// </summary>
    public static readonly DDI RemainingArea = new DDI((ushort)265, nameof(RemainingArea));

    /// <summary>
    ///   Lifetime Application Total Mass
    ///
    /// DDI: 266 (DEC)
    /// </summary>
    public static readonly DDI LifetimeApplicationTotalMass = new DDI((ushort)266, nameof(LifetimeApplicationTotalMass));

    /// <summary>
    ///   Lifetime Application Total Count
    ///
    /// DDI: 267 (DEC)
    /// </summary>
    public static readonly DDI LifetimeApplicationTotalCount = new DDI((ushort)267, nameof(LifetimeApplicationTotalCount));

    /// <summary>
    ///   Lifetime Yield Total Volume
    ///
    /// DDI: 268 (DEC)
    /// </summary>
    public static readonly DDI LifetimeYieldTotalVolume = new DDI((ushort)268, nameof(LifetimeYieldTotalVolume));

    /// <summary>
    ///   Lifetime Yield Total Mass
    ///
    /// DDI: 269 (DEC)
    /// </summary>
    public static readonly DDI LifetimeYieldTotalMass = new DDI((ushort)269, nameof(LifetimeYieldTotalMass));

    /// <summary>
    ///   Lifetime Yield Total Count
    ///
    /// DDI: 270 (DEC)
    /// </summary>
    public static readonly DDI LifetimeYieldTotalCount = new DDI((ushort)270, nameof(LifetimeYieldTotalCount));

    /// <summary>
    ///   Lifetime Total Area
    ///
    /// DDI: 271 (DEC)
    /// </summary>
    public static readonly DDI LifetimeTotalArea = new DDI((ushort)271, nameof(LifetimeTotalArea));

    /// <summary>
    ///   Lifetime Total Distance
    ///
    /// DDI: 272 (DEC)
    /// </summary>
    public static readonly DDI LifetimeTotalDistance = new DDI((ushort)272, nameof(LifetimeTotalDistance));

    /// <summary>
    ///   Lifetime Ineffective total distance
    ///
    /// DDI: 273 (DEC)
    /// </summary>
    public static readonly DDI LifetimeIneffectiveTotalDistance = new DDI((ushort)273, nameof(LifetimeIneffectiveTotalDistance));

    /// <summary>
    ///   Lifetime Effective Total Time
    ///
    /// DDI: 274 (DEC)
    /// </summary>
    public static readonly DDI LifetimeEffectiveTotalTime = new DDI((ushort)274, nameof(LifetimeEffectiveTotalTime));

    /// <summary>
    ///   Lifetime Ineffective total time.
    ///
    /// DDI: 275 (DEC)
    /// </summary>
    public static readonly DDI LifetimeIneffectiveTotalTime = new DDI((ushort)275, nameof(LifetimeIneffectiveTotalTime));

    /// <summary>
    ///   Lifetime Fuel Consumption
    ///
    /// DDI: 276 (DEC)
    /// </summary>
    public static readonly DDI LifetimeFuelConsumption = new DDI((ushort)276, nameof(LifetimeFuelConsumption));

    /// <summary>
    ///   Lifetime Average Fuel Consumption Per Time
    ///
    /// DDI: 277 (DEC)
    /// </summary>
    public static readonly DDI LifetimeAverageFuelConsumptionPerTime = new DDI((ushort)277, nameof(LifetimeAverageFuelConsumptionPerTime));

    /// <summary>
    ///   Lifetime Average Fuel Consumption Per Area
    ///
    /// DDI: 278 (DEC)
    /// </summary>
    public static readonly DDI LifetimeAverageFuelConsumptionPerArea = new DDI((ushort)278, nameof(LifetimeAverageFuelConsumptionPerArea));

    /// <summary>
    ///   Lifetime Yield Total Dry Mass
    ///
    /// DDI: 279 (DEC)
    /// </summary>
    public static readonly DDI LifetimeYieldTotalDryMass = new DDI((ushort)279, nameof(LifetimeYieldTotalDryMass));

    /// <summary>
    ///   Lifetime Yield Total Seed Cotton Mass
    ///
    /// DDI: 280 (DEC)
    /// </summary>
    public static readonly DDI LifetimeYieldTotalSeedCottonMass = new DDI((ushort)280, nameof(LifetimeYieldTotalSeedCottonMass));

    /// <summary>
    ///   Lifetime Yield Total Lint Cotton Mass
    ///
    /// DDI: 281 (DEC)
    /// </summary>
    public static readonly DDI LifetimeYieldTotalLintCottonMass = new DDI((ushort)281, nameof(LifetimeYieldTotalLintCottonMass));

    /// <summary>
    ///   Lifetime Thresher Engagement Total Time
    ///
    /// DDI: 282 (DEC)
    /// </summary>
    public static readonly DDI LifetimeThreshingEngagementTotalTime = new DDI((ushort)282, nameof(LifetimeThreshingEngagementTotalTime));

    /// <summary>
    ///   Precut Total Count
    ///
    /// DDI: 283 (DEC)
    /// </summary>
    public static readonly DDI PrecutTotalCount = new DDI((ushort)283, nameof(PrecutTotalCount));

    /// <summary>
    ///   Uncut Total Count
    ///
    /// DDI: 284 (DEC)
    /// </summary>
    public static readonly DDI UncutTotalCount = new DDI((ushort)284, nameof(UncutTotalCount));

    /// <summary>
    ///   Lifetime Precut Total Count
    ///
    /// DDI: 285 (DEC)
    /// </summary>
    public static readonly DDI LifetimePrecutTotalCount = new DDI((ushort)285, nameof(LifetimePrecutTotalCount));

    /// <summary>
    ///   Lifetime Uncut Total Count
    ///
    /// DDI: 286 (DEC)
    /// </summary>
    public static readonly DDI LifetimeUncutTotalCount = new DDI((ushort)286, nameof(LifetimeUncutTotalCount));

    /// <summary>
    ///   Setpoint Work State
    ///
    /// DDI: 289 (DEC)
    /// </summary>
    public static readonly DDI SetpointWorkState = new DDI((ushort)289, nameof(SetpointWorkState));

    /// <summary>
    ///   Setpoint Condensed Work State 1-16
    ///
    /// DDI: 290 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState116 = new DDI((ushort)290, nameof(SetpointCondensedWorkState116));

    /// <summary>
    ///   Setpoint Condensed Work State 17-32
    ///
    /// DDI: 291 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState1732 = new DDI((ushort)291, nameof(SetpointCondensedWorkState1732));

    /// <summary>
    ///   Setpoint Condensed Work State 33-48
    ///
    /// DDI: 292 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState3348 = new DDI((ushort)292, nameof(SetpointCondensedWorkState3348));

    /// <summary>
    ///   Setpoint Condensed Work State 49-64
    ///
    /// DDI: 293 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState4964 = new DDI((ushort)293, nameof(SetpointCondensedWorkState4964));

    /// <summary>
    ///   Setpoint Condensed Work State 65-80
    ///
    /// DDI: 294 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState6580 = new DDI((ushort)294, nameof(SetpointCondensedWorkState6580));

    /// <summary>
    ///   Setpoint Condensed Work State 81-96
    ///
    /// DDI: 295 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState8196 = new DDI((ushort)295, nameof(SetpointCondensedWorkState8196));

    /// <summary>
    ///   Setpoint Condensed Work State 97-112
    ///
    /// DDI: 296 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState97112 = new DDI((ushort)296, nameof(SetpointCondensedWorkState97112));

    /// <summary>
    ///   Setpoint Condensed Work State 113-128
    ///
    /// DDI: 297 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState113128 = new DDI((ushort)297, nameof(SetpointCondensedWorkState113128));

    /// <summary>
    ///   Setpoint Condensed Work State 129-144
    ///
    /// DDI: 298 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState129144 = new DDI((ushort)298, nameof(SetpointCondensedWorkState129144));

    /// <summary>
    ///   Setpoint Condensed Work State 145-160
    ///
    /// DDI: 299 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState145160 = new DDI((ushort)299, nameof(SetpointCondensedWorkState145160));

    /// <summary>
    ///   Setpoint Condensed Work State 161-176
    ///
    /// DDI: 300 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState161176 = new DDI((ushort)300, nameof(SetpointCondensedWorkState161176));

    /// <summary>
    ///   Setpoint Condensed Work State 177-192
    ///
    /// DDI: 301 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState177192 = new DDI((ushort)301, nameof(SetpointCondensedWorkState177192));

    /// <summary>
    ///   Setpoint Condensed Work State 193-208
    ///
    /// DDI: 302 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState193208 = new DDI((ushort)302, nameof(SetpointCondensedWorkState193208));

    /// <summary>
    ///   Setpoint Condensed Work State 209-224
    ///
    /// DDI: 303 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState209224 = new DDI((ushort)303, nameof(SetpointCondensedWorkState209224));

    /// <summary>
    ///   Setpoint Condensed Work State 225-240
    ///
    /// DDI: 304 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState225240 = new DDI((ushort)304, nameof(SetpointCondensedWorkState225240));

    /// <summary>
    ///   Setpoint Condensed Work State 241-256
    ///
    /// DDI: 305 (DEC)
    /// </summary>
    public static readonly DDI SetpointCondensedWorkState241256 = new DDI((ushort)305, nameof(SetpointCondensedWorkState241256));

    /// <summary>
    ///   True rotation point X offset
    ///
    /// DDI: 306 (DEC)
    /// </summary>
    public static readonly DDI TrueRotationPointXOffset = new DDI((ushort)306, nameof(TrueRotationPointXOffset));

    /// <summary>
    ///   True rotation point Y offset
    ///
    /// DDI: 307 (DEC)
    /// </summary>
    public static readonly DDI TrueRotationPointYOffset = new DDI((ushort)307, nameof(TrueRotationPointYOffset));

    /// <summary>
    ///   Actual Percentage Application Rate
    ///
    /// DDI: 308 (DEC)
    /// </summary>
    public static readonly DDI ActualPercentageApplicationRate = new DDI((ushort)308, nameof(ActualPercentageApplicationRate));

    /// <summary>
    ///   Minimum Percentage Application Rate
    ///
    /// DDI: 309 (DEC)
    /// </summary>
    public static readonly DDI MinimumPercentageApplicationRate = new DDI((ushort)309, nameof(MinimumPercentageApplicationRate));

    /// <summary>
    ///   Maximum Percentage Application Rate
    ///
    /// DDI: 310 (DEC)
    /// </summary>
    public static readonly DDI MaximumPercentageApplicationRate = new DDI((ushort)310, nameof(MaximumPercentageApplicationRate));

    /// <summary>
    ///   Relative Yield Potential
    ///
    /// DDI: 311 (DEC)
    /// </summary>
    public static readonly DDI RelativeYieldPotential = new DDI((ushort)311, nameof(RelativeYieldPotential));

    /// <summary>
    ///   Minimum Relative Yield Potential
    ///
    /// DDI: 312 (DEC)
    /// </summary>
    public static readonly DDI MinimumRelativeYieldPotential = new DDI((ushort)312, nameof(MinimumRelativeYieldPotential));

    /// <summary>
    ///   Maximum Relative Yield Potential
    ///
    /// DDI: 313 (DEC)
    /// </summary>
    public static readonly DDI MaximumRelativeYieldPotential = new DDI((ushort)313, nameof(MaximumRelativeYieldPotential));

    /// <summary>
    ///   Actual Percentage Crop Dry Matter
    ///
    /// DDI: 314 (DEC)
    /// </summary>
    public static readonly DDI ActualPercentageCropDryMatter = new DDI((ushort)314, nameof(ActualPercentageCropDryMatter));

    /// <summary>
    ///   Average Percentage Crop Dry Matter
    ///
    /// DDI: 315 (DEC)
    /// </summary>
    public static readonly DDI AveragePercentageCropDryMatter = new DDI((ushort)315, nameof(AveragePercentageCropDryMatter));

    /// <summary>
    ///   Effective Total Fuel Consumption
    ///
    /// DDI: 316 (DEC)
    /// </summary>
    public static readonly DDI EffectiveTotalFuelConsumption = new DDI((ushort)316, nameof(EffectiveTotalFuelConsumption));

    /// <summary>
    ///   Ineffective Total Fuel Consumption
    ///
    /// DDI: 317 (DEC)
    /// </summary>
    public static readonly DDI IneffectiveTotalFuelConsumption = new DDI((ushort)317, nameof(IneffectiveTotalFuelConsumption));

    /// <summary>
    ///   Effective Total Diesel Exhaust Fluid Consumption
    ///
    /// DDI: 318 (DEC)
    /// </summary>
    public static readonly DDI EffectiveTotalDieselExhaustFluidConsumption = new DDI((ushort)318, nameof(EffectiveTotalDieselExhaustFluidConsumption));

    /// <summary>
    ///   Ineffective Total Diesel Exhaust Fluid Consumption
    ///
    /// DDI: 319 (DEC)
    /// </summary>
    public static readonly DDI IneffectiveTotalDieselExhaustFluidConsumption = new DDI((ushort)319, nameof(IneffectiveTotalDieselExhaustFluidConsumption));

    /// <summary>
    ///   Last Loaded Weight
    ///
    /// DDI: 320 (DEC)
    /// </summary>
    public static readonly DDI LastLoadedWeight = new DDI((ushort)320, nameof(LastLoadedWeight));

    /// <summary>
    ///   Last Unloaded Weight
    ///
    /// DDI: 321 (DEC)
    /// </summary>
    public static readonly DDI LastUnloadedWeight = new DDI((ushort)321, nameof(LastUnloadedWeight));

    /// <summary>
    ///   Load Identification Number
    ///
    /// DDI: 322 (DEC)
    /// </summary>
    public static readonly DDI LoadIdentificationNumber = new DDI((ushort)322, nameof(LoadIdentificationNumber));

    /// <summary>
    ///   Unload Identification Number
    ///
    /// DDI: 323 (DEC)
    /// </summary>
    public static readonly DDI UnloadIdentificationNumber = new DDI((ushort)323, nameof(UnloadIdentificationNumber));

    /// <summary>
    ///   Chopper Engagement Total Time
    ///
    /// DDI: 324 (DEC)
    /// </summary>
    public static readonly DDI ChopperEngagementTotalTime = new DDI((ushort)324, nameof(ChopperEngagementTotalTime));

    /// <summary>
    ///   PGN Based Data
    ///
    /// DDI: 57342 (DEC)
    /// </summary>
    public static readonly DDI PgnBasedData = new DDI((ushort)57342, nameof(PgnBasedData));

    /// <summary>
    ///   Request Default Process Data
    ///
    /// DDI: 57343 (DEC)
    /// </summary>
    public static readonly DDI RequestDefaultProcessData = new DDI((ushort)57343, nameof(RequestDefaultProcessData));

    /// <summary>
    ///   65,534 Proprietary DDI range
    ///
    /// DDI: 57344-65534 (DEC)
    /// </summary>
    public static readonly DDI _65534ProprietaryDdiRange = new DDI((ushort)57344, nameof(_65534ProprietaryDdiRange));

    /// <summary>
    ///   Reserved
    ///
    /// DDI: 65535 (DEC)
    /// </summary>
    public static readonly DDI Reserved = new DDI((ushort)65535, nameof(Reserved));
  }
}
