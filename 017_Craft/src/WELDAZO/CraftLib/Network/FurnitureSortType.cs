/*
 * None is -1, so EditorsChoice is 0; a jump makes MyDownloads 200, Upload 201 and Search 202.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum FurnitureSortType
    {
		None = -1,
		EditorsChoice,
		TopDownloads,
		TopLikes,
        New,
        MyUploads,
        TopLikesLast30Days,
        MyDownloads = 200,
        Upload,
        Search
    }
}
