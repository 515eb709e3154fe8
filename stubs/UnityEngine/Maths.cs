// A plain stand-in for the Unity engine's maths types.
namespace UnityEngine {

    public struct Vector3 {
        public float x, y, z;

        public Vector3(float x, float y, float z) {
            this.x = x; this.y = y; this.z = z;
        }
    }

    public static class Mathf {
        public static int Abs(int value) => value < 0 ? -value : value;
        public static float Abs(float f) => f < 0 ? -f : f;
    }

    public static class Random {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// A float from minInclusive to maxInclusive.
        /// </summary>
        public static float Range(float minInclusive, float maxInclusive) =>
            minInclusive + (maxInclusive - minInclusive) * (float)random.NextDouble();
    }
}
