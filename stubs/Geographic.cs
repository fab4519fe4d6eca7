// Stand-in for the maker's Solribex.Mathematics geographic model: only the members the library
// calls, as serializable value types with value equality.
namespace Solribex.Mathematics.Model.Geographic;

[Serializable]
public readonly record struct Position2D(double X, double Y)
{
    public static Position2D Zero => default;
}

/// <summary>
/// An open line through its points; two lines are equal when their points are.
/// </summary>
[Serializable]
public readonly struct GeoPolyLine2D : IEquatable<GeoPolyLine2D>
{
    private readonly Position2D[] points;

    public GeoPolyLine2D(params Position2D[] points) => this.points = (Position2D[])points.Clone();

    public static GeoPolyLine2D Zero => default;

    public IReadOnlyList<Position2D> Points => points ?? [];

    public bool Equals(GeoPolyLine2D other) => Points.SequenceEqual(other.Points);

    public override bool Equals(object obj) => obj is GeoPolyLine2D other && Equals(other);

    public override int GetHashCode() => Points.Aggregate(0, HashCode.Combine);

    public override string ToString() => string.Join(" ", Points.Select(p => $"({p.X}, {p.Y})"));

    public static bool operator ==(GeoPolyLine2D left, GeoPolyLine2D right) => left.Equals(right);

    public static bool operator !=(GeoPolyLine2D left, GeoPolyLine2D right) => !left.Equals(right);
}

/// <summary>
/// A polygon given by its outline; two polygons are equal when their outlines are.
/// </summary>
[Serializable]
public readonly struct GeoPolygon2D : IEquatable<GeoPolygon2D>
{
    private readonly GeoPolyLine2D contorno;

    public GeoPolygon2D(params Position2D[] points) => contorno = new GeoPolyLine2D(points);

    public static GeoPolygon2D Zero => default;

    public IReadOnlyList<Position2D> Points => contorno.Points;

    public bool Equals(GeoPolygon2D other) => contorno.Equals(other.contorno);

    public override bool Equals(object obj) => obj is GeoPolygon2D other && Equals(other);

    public override int GetHashCode() => contorno.GetHashCode();

    public override string ToString() => contorno.ToString();

    public static bool operator ==(GeoPolygon2D left, GeoPolygon2D right) => left.Equals(right);

    public static bool operator !=(GeoPolygon2D left, GeoPolygon2D right) => !left.Equals(right);
}
