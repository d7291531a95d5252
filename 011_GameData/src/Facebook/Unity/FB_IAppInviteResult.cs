/*
 * Stand-in for the Facebook SDK's IAppInviteResult, the result type of IMobileFacebook.AppInvite;
 * written from that call, not the vendor's code. It extends IResult (FB_DelegateProxy.cs), so it
 * stands here beside it rather than in stubs/Facebook. No member of it is read.
 */
namespace Facebook.Unity
{
    public interface IAppInviteResult : IResult
    {
    }
}
