/*
 * Shared-world sort codes: None is -1, EditorsChoice through BedWars run 0 to 8, and MyDownloads
 * jumps to 200, followed by 201 and 202.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum SharedWorldSortType
    {
        None = -1,
        EditorsChoice, 
        TopDownloads,
        TopLikes,
        New,
        MyUploads,
        TopLikesLast30Days,
        SnowballFight,
        EggWars,
        BedWars,
        MyDownloads = 200,
        Upload,
        Search,
        Custom = 10000, // depricated
        DownloadedWorlds = 10001  // for downloaded worlds section in multiplayer
    }
}
