using System;
using System.Linq;
using System.Xml.Serialization;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Each reading type may carry a DefaultName for display and a DefaultUnits giving the unit its
    /// values are expressed in; members without DefaultUnits have no declared unit.
    /// </summary>
    public enum SensorType
    {
        /// <summary>
        /// Zero is the default value, so an unset sensor type is UNKNOWN and carries neither a
        /// default name nor units.
        /// </summary>
        UNKNOWN = 0,

        /// <summary>
        /// Rate supplied by message or calculated
        /// </summary>
        [DefaultName("Applied Rate")]
        AppliedRate = 1,

        /// <summary>
        /// Moisture of Grain
        /// </summary>
        [DefaultName("Grain Moisture"), DefaultUnits(Units.Per)]
        GrainMoisture = 2,

        /// <summary>
        /// Distance from current path projected onto line 
        /// </summary>
        [DefaultName("Cross Track Error"), DefaultUnits(Units.m)]
        CrossTrackError = 3,

        // GpsQuality 
        // AgLeader special formulation of GPS status down to HDOP
        [DefaultName("GPS Status")]
        GpsQuality = 4,

        /// <summary>
        /// Height of machine above floor
        /// </summary>
        [DefaultName("Elevation"), DefaultUnits(Units.m)]
        Elevation = 5,

        /// <summary>
        /// Area of application or Area harvested
        /// </summary>
        [DefaultName("Area"), DefaultUnits(Units.m2)]
        Area = 6,

        /// <summary>
        /// Ground Speed
        /// </summary>
        [DefaultName("Speed"), DefaultUnits(Units.m_s)]
        Speed = 7,

        /// <summary>
        /// Mass/s Flow Continuous
        /// </summary>
        [DefaultName("Grain Flow"), DefaultUnits(Units.Kg_s)]
        GrainFlow = 8,

        /// <summary>
        /// Accumulated amount of applied or harvested substance
        /// </summary>
        [DefaultName("Mass"), DefaultUnits(Units.Kg)]
        Mass = 9,

        /// <summary>
        /// Normalized Harvest of crop
        /// </summary>
        [DefaultName("Mass Yield"), DefaultUnits(Units.Kg_m2)]
        MassYield = 10,

        /// <summary>
        /// Compass Direction
        /// </summary>
        [DefaultName("Heading"), DefaultUnits(Units.Deg)]
        Heading = 11,

        /// <summary>
        /// The engine and drivetrain readings below have no summaries; their meaning rests only on
        /// the default name and units.
        /// </summary>
        [DefaultName("Oil Pressure"), DefaultUnits(Units.Pa)]
        OilPressure = 12,
        [DefaultName("Water Temperature"), DefaultUnits(Units.C)]
        WaterTemperature = 13,
        [DefaultName("Transmission Temperature"), DefaultUnits(Units.C)]
        TransmissionTemperature = 14,
        [DefaultName("Wheel Slip"), DefaultUnits(Units.Per)]
        WheelSlip = 15,
        /// <summary>
        /// Fuel Usage is a rate in litres per second, while Fuel Used further down is in litres per
        /// hour; values are not interchangeable without converting.
        /// </summary>
        [DefaultName("Fuel Usage"), DefaultUnits(Units.L_s)]
        FuelUsage = 16,
        [DefaultName("Wheel Speed"), DefaultUnits(Units.m_s)]
        WheelSpeed = 17,

        /// <summary>
        /// Accumulated length
        /// </summary>
        [DefaultName("Distance"), DefaultUnits(Units.m)]
        Distance = 18,

        /// <summary>
        /// Perpendicular orientation of the width of the implement
        /// </summary>
        [DefaultName("Width"), DefaultUnits(Units.m)]
        Width = 19,

        /// <summary>
        /// Dilution-of-precision values have no DefaultUnits, so they are handled as plain numbers.
        /// </summary>
        [DefaultName("HDOP")]
        HDOP = 20,
        [DefaultName("PDOP")]
        PDOP = 21,
        [DefaultName("VDOP")]
        VDOP = 22,

        /// <summary>
        /// NDVI carries no DefaultUnits and is kept as a unitless value.
        /// </summary>
        [DefaultName("NDVI")]
        NDVI = 23,

        /// <summary>
        /// Count of discrete seeds for a given area
        /// </summary>
        [DefaultName("Seed Rate"), DefaultUnits(Units.Seed_m2)]
        SeedRate = 24,

        /// <summary>
        /// Count of discrete seeds after emergence
        /// </summary>
        [DefaultName("Population"), DefaultUnits(Units.Seed_m2)]
        Population = 25,

        /// <summary>
        /// Percentage of count over area from one run to the next
        /// </summary>
        [DefaultName("Singulation"), DefaultUnits(Units.Per)]
        Singulation = 26,

        /// <summary>
        /// Percentage of skips for a given count
        /// </summary>
        [DefaultName("Skips"), DefaultUnits(Units.Per)]
        Skips = 27,

        /// <summary>
        /// Percentage of doubles for a given count
        /// </summary>
        [DefaultName("Doubles"), DefaultUnits(Units.Per)]
        Doubles = 28,

        /// <summary>
        /// Seconds of measurement
        /// </summary>
        [DefaultName("Duration"), DefaultUnits(Units.s)]
        Duration = 29,

        /// <summary>
        /// Position Quality has no DefaultUnits, unlike GPS Status which shares this quality theme.
        /// </summary>
        [DefaultName("Position Quality")]
        PositionQuality = 30,

        /// <summary>
        /// Standard distance variation or Coefficient of variation (SRI)
        /// </summary>
        [DefaultName("ro")]
        SpacingVariation = 31,

        /// <summary>
        /// Down force is declared in Kg rather than N, so values are mass-equivalent; the linear
        /// downforce readings further down use N_m instead.
        /// </summary>
        [DefaultName("Down Force"), DefaultUnits(Units.Kg)]
        DownForce = 32,
        [DefaultName("Down Force Margin"), DefaultUnits(Units.Kg)]
        DownForceMargin = 33,
        [DefaultName("Ground Contact"), DefaultUnits(Units.Per)]
        GroundContact = 34,
        [DefaultName("Row Unit Ride"), DefaultUnits(Units.Per)]
        RowUnitRide = 35,
        [DefaultName("Cotton Flow"), DefaultUnits(Units.Kg_s)]
        CottonFlow = 36,
        [DefaultName("Turnout"), DefaultUnits(Units.Per)]
        Turnout = 37,
        [DefaultName("Engine Load"), DefaultUnits(Units.Per)]
        EngineLoad = 38,
        [DefaultName("Engine Power"), DefaultUnits(Units.kw)]
        EnginePower = 39,
        /// <summary>
        /// Fuel Economy is litres per square metre, the inverse of Fuel Efficiency below in m2_L; a
        /// value of 0.002 L/m2 corresponds to 500 m2/L.
        /// </summary>
        [DefaultName("Fuel Economy"), DefaultUnits(Units.L_m2)]
        FuelEconomy = 40,
        [DefaultName("PTO Load"), DefaultUnits(Units.Per)]
        PTOLoad = 41,
        /// <summary>
        /// Declared in litres per hour, unlike FuelUsage which is in litres per second; 3.6 L/hr
        /// equals 0.001 L/s.
        /// </summary>
        [DefaultName("Fuel Used"), DefaultUnits(Units.L_hr)]
        FuelUsed = 42,
        [DefaultName("Transmission Load"), DefaultUnits(Units.Per)]
        TransmissionLoad = 43,
        [DefaultName("Base Cutter Pressure"), DefaultUnits(Units.Pa)]
        BaseCutterPressure = 44,
        /// <summary>
        /// Mode, status, flag and identifier readings below have no DefaultUnits and hold codes or
        /// states rather than measurements.
        /// </summary>
        [DefaultName("Base Cutter Mode")]
        BaseCutterMode = 45,
        [DefaultName("Battery Voltage"), DefaultUnits(Units.V)]
        BatteryVoltage = 46,
        [DefaultName("Conveyor RPMs"), DefaultUnits(Units.rpm)]
        ConveyorRPMs = 47,
        [DefaultName("Coolant Level Low")]
        CoolantLevelLow = 48,
        [DefaultName("Coolant Temperature"), DefaultUnits(Units.C)]
        CoolantTemperature = 49,
        [DefaultName("Coolant Temperature OOR")]
        CoolantTemperatureOOR = 50,
        [DefaultName("Engine Oil Level Low")]
        EngineOilLevelLow = 51,
        [DefaultName("Engine Oil Pressure"), DefaultUnits(Units.Pa)]
        EngineOilPressure = 52,
        [DefaultName("Engine Oil Pressure OOR")]
        EngineOilPressureOOR = 53,
        [DefaultName("Engine RPMs"), DefaultUnits(Units.rpm)]
        EngineRPMs = 54,
        [DefaultName("Fan Speed RPMs"), DefaultUnits(Units.rpm)]
        FanSpeedRPMs = 55,
        [DefaultName("Hydraulic Oil Level Low")]
        HydraulicOilLevelLow = 56,
        [DefaultName("Hydraulic Oil Temperature"), DefaultUnits(Units.C)]
        HydraulicOilTemperature = 57,
        [DefaultName("Hydraulic Oil Temperature OOR")]
        HydraulicOilTemperatureOOR = 58,
        [DefaultName("Chopper Hydraulic Pressure"), DefaultUnits(Units.Pa)]
        ChopperHydraulicPressure = 59,
        [DefaultName("In Work")]
        InWork = 60,
        /// <summary>
        /// Power Setting uses Units.w whereas Engine Power above uses Units.kw; a factor of 1000
        /// lies between them.
        /// </summary>
        [DefaultName("Power Setting"), DefaultUnits(Units.w)]
        PowerSetting = 61,
        [DefaultName("Air Filter Status OK")]
        AirFilterStatusOK = 62,
        [DefaultName("Concave Setting")]
        ConcaveSetting = 63,
        [DefaultName("Elevator Status")]
        ElevatorStatus = 64,
        [DefaultName("Fuel Filter Status OK")]
        FuelFilterStatusOK = 65,
        [DefaultName("Oil Filter Status OK")]
        OilFilterStatusOK = 66,
        [DefaultName("Sieve 1 Setting")]
        Sieve1Setting = 67,
        [DefaultName("Sieve 2 Setting")]
        Sieve2Setting = 68,
        [DefaultName("Software Emergency Stop Code")]
        SoftwareEmergencyStopCode = 69,
        [DefaultName("Unload Auger Status")]
        UnloadAugerStatus = 70,
        [DefaultName("Fuel Efficiency"), DefaultUnits(Units.m2_L)]
        FuelEfficiency = 71,
        [DefaultName("Productivity"), DefaultUnits(Units.m2_hr)]
        Productivity = 72,
        [DefaultName("Idle Reason")]
        IdleReason = 73,
        [DefaultName("Idle Duration"), DefaultUnits(Units.s)]
        IdleDuration = 74,
        [DefaultName("Engaged")]
        Engaged = 75,
        [DefaultName("Display Yield"), DefaultUnits(Units.Kg_m2)]
        DisplayYield = 76,
        [DefaultName("Display Capacity"), DefaultUnits(Units.Kg_s)]
        DisplayCapacity = 77,
        [DefaultName("Display Dry Yield"), DefaultUnits(Units.Kg_m2)]
        DisplayDryYield = 78,
        /// <summary>
        /// Hour meters are stored in seconds, so 2 hours is held as 7200.
        /// </summary>
        [DefaultName("Tachometer Hours"), DefaultUnits(Units.s)]
        TachometerHours = 79,
        [DefaultName("Concave Clearance"), DefaultUnits(Units.m)]
        ConcaveClearance = 80,
        [DefaultName("Cylinder Speed"), DefaultUnits(Units.rpm)]
        CylinderSpeed = 81,
        [DefaultName("Grain Bin Avg Moisture"), DefaultUnits(Units.Per)]
        GrainBinAvgMoisture = 82,
        [DefaultName("Separator Hours"), DefaultUnits(Units.s)]
        SeparatorHours = 83,
        [DefaultName("Grain Flow Volume"), DefaultUnits(Units.L_s)]
        GrainFlowVolume = 84,
        /// <summary>
        /// Elevator speed is in Hz, not rpm like the other rotating parts; 10 Hz equals 600 rpm.
        /// </summary>
        [DefaultName("Elevator Speed"), DefaultUnits(Units.Hz)]
        ElevatorSpeed = 85,
        [DefaultName("Calibration Factor")]
        CalibrationFactor = 86,
        [DefaultName("Pitch Angle"), DefaultUnits(Units.Deg)]
        PitchAngle = 87,
        [DefaultName("Roll Angle"), DefaultUnits(Units.Deg)]
        RollAngle = 88,
        [DefaultName("Dry Matter"), DefaultUnits(Units.Per)]
        DryMatter = 89,
        [DefaultName("Bale Capacity"), DefaultUnits(Units.Kg_s)]
        BaleCapacity = 90,
        [DefaultName("Bale Count")]
        BaleCount = 91,
        [DefaultName("Bale Number")]
        BaleNumber = 92,
        [DefaultName("Slice Thickness"), DefaultUnits(Units.m)]
        BaleSliceThickness = 93,
        [DefaultName("Number Knives Used")]
        BaleNumberKnivesUsed = 94,
        [DefaultName("Cut Length"), DefaultUnits(Units.m)]
        BaleCutLength = 95,
        [DefaultName("Tag Cycle")]
        BaleTagCycle = 96,
        [DefaultName("Slice Moisture"), DefaultUnits(Units.Per)]
        BaleSliceMoisture = 97,
        /// <summary>
        /// The work rate is a count per second, so 0.5 means one unit every two seconds.
        /// </summary>
        [DefaultName("Average Workrate"), DefaultUnits(Units.count_s)]
        BaleAvgWorkRate = 98,
        [DefaultName("Slice Hydraulic Pressure"), DefaultUnits(Units.Pa)]
        BaleSlicePressure = 99,
        [DefaultName("Slices Per Bale"), DefaultUnits(Units.count)]
        BaleSlices = 100,
        [DefaultName("Bale Weight"), DefaultUnits(Units.Kg)]
        BaleWeight = 101,
        [DefaultName("Bale Length"), DefaultUnits(Units.m)]
        BaleLength = 102,
        [DefaultName("Bale Dry Weight"), DefaultUnits(Units.Kg)]
        BaleDryWeight = 103,
        [DefaultName("Bale Moisture"), DefaultUnits(Units.Per)]
        BaleMoisture = 104,
        [DefaultName("Bale Density"), DefaultUnits(Units.Kg_m3)]
        BaleDensity = 105,
        [DefaultName("Actual Bale Length"), DefaultUnits(Units.m)]
        BaleActualLength = 106,
        [DefaultName("Target Bale Length"), DefaultUnits(Units.m)]
        BaleTargetLength = 107,
        /// <summary>
        /// Bale application rates are volume over crop mass (L_Kg), not over area.
        /// </summary>
        [DefaultName("Target Application Rate"), DefaultUnits(Units.L_Kg)]
        BaleTargetApplicationRate = 108,
        [DefaultName("Actual Application Rate"), DefaultUnits(Units.L_Kg)]
        BaleActualApplicationRate = 109,
        [DefaultName("Chaffer Clearance"), DefaultUnits(Units.m)]
        ChafferClearance = 110,
        [DefaultName("Sieve Clearance"), DefaultUnits(Units.m)]
        SieveClearance = 111,
        [DefaultName("Guidance Mode")]
        Guidance = 112,
        [DefaultName("Wind Speed"), DefaultUnits(Units.m_s)]
        WindSpeed = 113,
        [DefaultName("Apparent Wind Speed"), DefaultUnits(Units.m_s)]
        ApparentWindSpeed = 114,
        [DefaultName("Transport Event Type")]
        TransportEventType = 115,
        [DefaultName("Header Offset"), DefaultUnits(Units.m)]
        HeaderOffset = 116,
        [DefaultName("Flow"), DefaultUnits(Units.Kg_s)]
        BulkFlow = 117,
        [DefaultName("Specific Consumption"), DefaultUnits(Units.L_Kg)]
        SpecificConsumption = 118,
        [DefaultName("Seed Spacing"), DefaultUnits(Units.m_Seed)]
        SeedSpacing = 119,
        [DefaultName("Net Applied Force"), DefaultUnits(Units.Kg)]
        NetAppliedForce = 120,
        [DefaultName("Spacing CV/SRI")]
        SpacingCV = 121,
        [DefaultName("Seed Target Rate"), DefaultUnits(Units.Seed_m2)]
        SeedTargetRate = 122,
        [DefaultName("Weather Antenna Height"), DefaultUnits(Units.m)]
        WeatherAntennaHeight = 123,
        [DefaultName("Wind Direction"), DefaultUnits(Units.Deg)]
        WindDirection = 124,
        /// <summary>
        /// The default name has no spaces, unlike every neighbouring name, so display text for this
        /// reading differs in form.
        /// </summary>
        [DefaultName("WindDirectionApparent"), DefaultUnits(Units.Deg)]
        WindDirectionApparent = 125,
        [DefaultName("Air Pressure at Sea Level"), DefaultUnits(Units.Pa)]
        AirPressureQnh = 126,
        [DefaultName("Air Pressure at Field Level"), DefaultUnits(Units.Pa)]
        AirPressureQfe = 127,
        [DefaultName("Ambient Temperature"), DefaultUnits(Units.C)]
        AmbientTemperature = 128,
        [DefaultName("Delta T"), DefaultUnits(Units.C)]
        DeltaT = 129,
        [DefaultName("Air Humidity"), DefaultUnits(Units.Per)]
        AirHumidity = 130,
        [DefaultName("Yaw Angle"), DefaultUnits(Units.Deg)]
        YawAngle = 131,
        /// <summary>
        /// Declares UNKNOWN explicitly, which gives the same unit as a member with no DefaultUnits
        /// at all.
        /// </summary>
        [DefaultName("Fire Index"), DefaultUnits(Units.UNKNOWN)]
        FireIndex = 132,
        [DefaultName("Grass Curing"), DefaultUnits(Units.Per)]
        GrassCuring = 133,
        [DefaultName("Bin Unload ID")]
        HarvestBinUnloadId = 134,
        [DefaultName("Bin Unload ID (Coverage)")]
        HarvestBinCoverageUnloadId = 135,
        [DefaultName("Bin Load Area"), DefaultUnits(Units.m2)]
        HarvestBinLoadArea = 136,
        [DefaultName("Bin Load Mass"), DefaultUnits(Units.Kg)]
        HarvestBinLoadMass = 137,
        [DefaultName("Vehicle VIN")]
        VehicleVin = 138,
        [DefaultName("Is Trailer Full")]
        IsTrailerFull = 139,
        [DefaultName("Trailer Name")]
        TrailerName = 140,
        [DefaultName("Depth Actual"), DefaultUnits(Units.m)]
        TillageDepthActual = 141,
        [DefaultName("Depth Target"), DefaultUnits(Units.m)]
        TillageDepthTarget = 142,
        /// <summary>
        /// These downforce readings use N_m (torque), unlike DownForce and NetAppliedForce above,
        /// which use Kg.
        /// </summary>
        [DefaultName("Downforce Actual"), DefaultUnits(Units.N_m)]
        LinearDownforceActual = 143,
        [DefaultName("Downforce Target"), DefaultUnits(Units.N_m)]
        LinearDownforceTarget = 144,
        /// <summary>
        /// Fore/aft readings declare no DefaultUnits.
        /// </summary>
        [DefaultName("Fore/Aft Actual")]
        TillageForeAftActual = 145,
        [DefaultName("Fore/Aft Target")]
        TillageForeAftTarget = 146,
        [DefaultName("Ride Quality"), DefaultUnits(Units.Per)]
        RideQuality = 147,
        [DefaultName("Auto-guidance Status")]
        AutoGuidanceStatus = 148,
        /// <summary>
        /// Represents the percentage of a given Seed Rate covered by a seed that is good
        /// </summary>
        [DefaultName("Good Spacing"), DefaultUnits(Units.Per)]
        GoodSpacing = 149,
        /// <summary>
        /// Represents the near infrared moisture content, on a (weight-by-weight) basis, on an 'as is' (wet) nutrition material
        /// </summary>
        [DefaultName("NIR - Moisture (Fresh)"), DefaultUnits(Units.Per)]
        NirMoistureFresh = 150,
        /// <summary>
        /// Represents the near infrared moisture content, on a (weight-by-weight) basis, on an 'dry basis'
        /// </summary>
        [DefaultName("NIR - Moisture (Dry)"), DefaultUnits(Units.Per)]
        NirMoistureDry = 151,
        /// <summary>
        /// Represents the near infrared starch content, on a (weight-by-weight) basis, on an 'as is' (wet) nutrition material
        /// </summary>
        [DefaultName("NIR - Starch (Fresh)"), DefaultUnits(Units.Per)]
        NirStarchFresh = 152,
        /// <summary>
        /// Represents the near infrared starch content, on a (weight-by-weight) basis, on an 'dry basis'
        /// </summary>
        [DefaultName("NIR - Starch (Dry)"), DefaultUnits(Units.Per)]
        NirStarchDry = 153,
        /// <summary>
        /// Represents the near infrared protein content, on a (weight-by-weight) basis, on an 'as is' (wet) nutrition material
        /// </summary>
        [DefaultName("NIR - Protein (Fresh)"), DefaultUnits(Units.Per)]
        NirProteinFresh = 154,
        /// <summary>
        /// Represents the near infrared protein content, on a (weight-by-weight) basis, on an 'dry basis'
        /// </summary>
        [DefaultName("NIR - Protein (Dry)"), DefaultUnits(Units.Per)]
        NirProteinDry = 155,
        /// <summary>
        /// Represents the near infrared ADF content, on a (weight-by-weight) basis, on an 'as is' (wet) nutrition material
        /// </summary>
        [DefaultName("NIR - ADF (Fresh)"), DefaultUnits(Units.Per)]
        NirAdfFresh = 156,
        /// <summary>
        /// Represents the near infrared ADF content, on a (weight-by-weight) basis, on an 'dry basis'
        /// </summary>
        [DefaultName("NIR - ADF (Dry)"), DefaultUnits(Units.Per)]
        NirAdfDry = 157,
        /// <summary>
        /// Represents the near infrared NDF content, on a (weight-by-weight) basis, on an 'as is' (wet) nutrition material
        /// </summary>
        [DefaultName("NIR - NDF (Fresh)"), DefaultUnits(Units.Per)]
        NirNdfFresh = 158,
        /// <summary>
        /// Represents the near infrared NDF content, on a (weight-by-weight) basis, on an 'dry basis'
        /// </summary>
        [DefaultName("NIR - NDF (Dry)"), DefaultUnits(Units.Per)]
        NirNdfDry = 159,
        /// <summary>
        /// Represents the near infrared Ash fraction, on a (weight-by-weight) basis, on an 'as is' (wet) nutrition material
        /// </summary>
        [DefaultName("NIR - Ash (Fresh)"), DefaultUnits(Units.Per)]
        NirAshFresh = 160,
        /// <summary>
        /// Represents the near infrared Ash fraction, on a (weight-by-weight) basis, on an 'dry basis'
        /// </summary>
        [DefaultName("NIR - Ash (Dry)"), DefaultUnits(Units.Per)]
        NirAshDry = 161,
        /// <summary>
        /// Represents the near infrared Crude Fat fraction, on a (weight-by-weight) basis, on an 'as is' (wet) nutrition material
        /// </summary>
        [DefaultName("NIR - Crude Fat (Fresh)"), DefaultUnits(Units.Per)]
        NirCrudeFatFresh = 162,
        /// <summary>
        /// Represents the near infrared Crude Fat fraction, on a (weight-by-weight) basis, on an 'dry basis'
        /// </summary>
        [DefaultName("NIR - Crude Fat (Dry)"), DefaultUnits(Units.Per)]
        NirCrudeFatDry = 163,
        /// <summary>
        /// Represents the near infrared RFV/10 , on an 'as is' (wet) nutrition material
        /// </summary>
        [DefaultName("NIR - RFV/10 (Fresh)"), DefaultUnits(Units.Per)]
        NirRfv10Fresh = 164,
        /// <summary>
        /// Represents the near infrared RFV/10 , on an 'dry basis'
        /// </summary>
        [DefaultName("NIR - RFV/10 (Dry)"), DefaultUnits(Units.Per)]
        NirRfv10Dry = 165,
        /// <summary>
        /// Represents the near infrared 24 Hour Digestible Organic Matter (DOM), on an 'as is' (wet) nutrition material
        /// </summary>
        [DefaultName("NIR - DOM24 (Fresh)"), DefaultUnits(Units.Per)]
        NirDom24Fresh = 166,
        /// <summary>
        /// Represents the near infrared 24 Hour Digestible Organic Matter (DOM), on a dry basis
        /// </summary>
        [DefaultName("NIR - DOM24 (Dry)"), DefaultUnits(Units.Per)]
        NirDom24Dry = 167,
        /// <summary>
        /// Represents the near infrared 24 Hour digestibility in fresh "as is" nutrition material
        /// </summary>
        [DefaultName("NIR - NDFD24 (Fresh)"), DefaultUnits(Units.Per)]
        NirNdfd24Fresh = 168,
        /// <summary>
        /// Represents the near infrared 24 Hour digestibility on a dry basis
        /// </summary>
        [DefaultName("NIR - NDFD24 (Dry)"), DefaultUnits(Units.Per)]
        NirNdfd24Dry = 169,
        /// <summary>
        /// Represents the near infrared Sugar content, on a (weight-by-weight) basis, on an 'as is' (wet) nutrition material
        /// </summary>
        [DefaultName("NIR - Sugar (Fresh)"), DefaultUnits(Units.Per)]
        NirSugarFresh = 170,
        /// <summary>
        /// Represents the near infrared Sugar content, on a (weight-by-weight) basis, on an 'dry basis'
        /// </summary>
        [DefaultName("NIR - Sugar (Dry)"), DefaultUnits(Units.Per)]
        NirSugarDry = 171,
        /// <summary>
        /// Represents the near seedbed Quality, a statistical variation of the spacing between planted seeds
        /// </summary>
        [DefaultName("Seedbed Quality"), DefaultUnits(Units.Per)]
        SeedbedQuality = 172,
    }
}
