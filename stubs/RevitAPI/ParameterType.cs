// Stand-in for the host's API: the parameter data types of the older API (up to 2022). Values only need to be distinct.
namespace Autodesk.Revit.DB
{
    public enum ParameterType
    {
        Invalid = 0, Text = 1, Integer = 2, Number = 3, Length = 4, Area = 5, Volume = 6, Angle = 7, URL = 8, Material = 9, YesNo = 10,
        Force = 11, LinearForce = 12, AreaForce = 13, Image = 14, MultilineText = 15, Currency = 16, Mass = 17, MassDensity = 18,
        MassPerUnitArea = 19, MassPerUnitLength = 20, MomentOfInertia = 21, Slope = 22, Speed = 23, Stress = 24, TimeInterval = 25,
        ElectricalApparentPower = 26, ElectricalCurrent = 27, ElectricalEfficacy = 28, ElectricalLuminance = 29,
        ElectricalLuminousFlux = 30, ElectricalPotential = 31, ElectricalPower = 32, ElectricalPowerDensity = 33,
        ElectricalTemperature = 34, PipingFlow = 35, PipingFriction = 36, PipingMass = 37, PipingPressure = 38,
        PipingTemperature = 39, PipingVelocity = 40, PipingViscosity = 41, FamilyType = 42
    }
}
