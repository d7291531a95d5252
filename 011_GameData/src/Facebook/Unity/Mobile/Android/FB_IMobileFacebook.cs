using UnityEngine;
using Facebook.Unity.Mobile.Android;

namespace Facebook.Unity.Mobile.Android
{
    /// <summary>
    /// Defines the <see cref="IAndroidJavaClass" />
    /// </summary>
    internal interface IAndroidJavaClass
    {
        /// <summary>
        /// Calls the static.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="methodName">The method name.</param>
        /// <returns></returns>
        T CallStatic<T>(string methodName);

        /// <summary>
        /// Calls the static.
        /// </summary>
        /// <param name="methodName">The method name.</param>
        /// <param name="args">The args.</param>
        void CallStatic(string methodName, params object[] args);
    }
}

namespace Facebook.Unity.Mobile
{
    /// <summary>
    /// Defines the <see cref="IMobileFacebook" />
    /// </summary>
    internal interface IMobileFacebook : IFacebook
    {
        /// <summary>
        /// Gets or sets the share dialog mode.
        /// </summary>
        /// <value>The share dialog mode.</value>
        ShareDialogMode ShareDialogMode { get; set; }

        /// <summary>
        /// Apps the invite.
        /// </summary>
        /// <param name="appLinkUrl">The app link url.</param>
        /// <param name="previewImageUrl">The preview image url.</param>
        /// <param name="callback">The callback.</param>
        void AppInvite(
            System.Uri appLinkUrl,
            System.Uri previewImageUrl,
            FacebookDelegate<IAppInviteResult> callback);


        /// <summary>
        /// Fetches the deferred app link.
        /// </summary>
        /// <param name="callback">The callback.</param>
        void FetchDeferredAppLink(FacebookDelegate<IAppLinkResult> callback);
    }

    /// <summary>
    /// Defines the <see cref="IMobileFacebookCallbackHandler" />
    /// </summary>
    internal interface IMobileFacebookCallbackHandler : IFacebookCallbackHandler
    {
        /// <summary>
        /// Called when [app invite complete].
        /// </summary>
        /// <param name="message">The message.</param>
        void OnAppInviteComplete(string message);

        /// <summary>
        /// Called when [fetch deferred app link complete].
        /// </summary>
        /// <param name="message">The message.</param>
        void OnFetchDeferredAppLinkComplete(string message);
    }
}
