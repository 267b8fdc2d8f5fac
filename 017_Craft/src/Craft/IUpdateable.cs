namespace Craft
{
    /// <summary>
    /// A subsystem or component updated once a frame, lower UpdateOrder first.
    /// </summary>
    public interface IUpdateable
    {
        int UpdateOrder { get; }

        void Update(float dt);
    }
}
