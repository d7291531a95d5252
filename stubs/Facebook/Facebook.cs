/*
 * Stand-in for the Facebook SDK types that 011_GameData/src/Facebook builds on (IFacebook,
 * IFacebookCallbackHandler, AccessToken), written from the game's files; not the vendor's code.
 * The game only declares interfaces over them and never signs in to Facebook, so they hold no
 * members. (IAppInviteResult extends the game's own IResult, so it stands beside it in 011.)
 */
namespace Facebook.Unity
{
    public interface IFacebook
    {
    }

    public interface IFacebookCallbackHandler
    {
    }

    public class AccessToken
    {
    }
}
