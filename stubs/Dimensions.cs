// Stand-in for the maker's Solribex.Mathematics dimensions: only the members the library calls,
// as serializable value types.
namespace Solribex.Mathematics.Model.Dimensions.Length
{
    [Serializable]
    public readonly record struct Metre(double Value)
    {
        public static Metre Zero => default;
    }
}

namespace Solribex.Mathematics.Model.Dimensions.PlaneAngle
{
    [Serializable]
    public readonly record struct ArcDegree(double Value)
    {
        public static ArcDegree Zero => default;
    }
}

namespace Solribex.Mathematics.Model.Dimensions.Speed
{
    [Serializable]
    public readonly record struct KilometrePerHour(double Value)
    {
        public static KilometrePerHour Zero => default;
    }
}
