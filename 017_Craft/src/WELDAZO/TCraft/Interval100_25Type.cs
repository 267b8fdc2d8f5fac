/*
 * Buckets for a value split into quarters, with extra bands below 0 and above 100.
 */
namespace WELDAZO.TCraft
{
    public enum Interval100_25Type
    {
        Interval_LessThen0,
        Interval_0_25,
        Interval_26_50,
        Interval_51_75,
        Interval_76_100,
        Interval_MoreThen100
    }
}
