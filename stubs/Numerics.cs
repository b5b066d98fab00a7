// Stand-in for the host's math library Brutal.Numerics: only the members that src/ uses.
namespace Brutal.Numerics;

public struct float2(float x, float y) {
    public float X = x;
    public float Y = y;
}

public struct floatRect {
    public float2 Min;
    public float2 Max;
}
