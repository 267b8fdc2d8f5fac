namespace Core
{
    /// <summary>
    /// The points p with Dot(Normal, p) + D == 0.
    /// </summary>
    public struct Plane
    {
        public Vector3 Normal;

        public float D;

        public Plane(Vector3 normal, float d)
        {
            Normal = normal;
            D = d;
        }

        public Plane(float x, float y, float z, float d)
        {
            Normal = new Vector3(x, y, z);
            D = d;
        }
    }
}
