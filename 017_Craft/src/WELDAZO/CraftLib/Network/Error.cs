/*
 * Integer error codes from None at 0 up to UserBanned at 18; the values are explicit, so each code
 * keeps its number when entries are added or moved.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum Error : int
    {
        None = 0,
        ServerUnavailable = 1,
        InternalServerError = 2,
        UnauthorizedException = 3,
        InvalidParameter = 4,
        AccessDenied = 5,
        NoDataFound = 6,
        AlreadyExist = 7,
        InvalidName = 8,
        NotEnoughCoins = 9,
        ServerFull = 10,
        BlackList = 11,
        OnlineFromAnotherDevice = 12,
        AlreadyTaken = 13,
        OldVersion = 14,
        ServerIsBusy = 15,
        AlreadySent = 16, // for friend requests
        ProcessingError = 17,
        UserBanned = 18
    }
}
