using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    /// <summary>
    /// 函数代理
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="result"></param>
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    /// <summary>
    /// Delegate InitDelegate
    /// </summary>
    public delegate void InitDelegate();

    /// <summary>
    /// Delegate HideUnityDelegate
    /// </summary>
    /// <param name="isUnityShown">If set to <c>true</c> unity shown.</param>
    public delegate void HideUnityDelegate(bool isUnityShown);


    /// <summary>
    /// Enum HttpMethod
    /// </summary>
    public enum HttpMethod
    {
        /// <summary>
        /// With no explicit values, GET is 0, POST is 1 and DELETE is 2. Reordering changes any
        /// stored or serialized values.
        /// </summary>
        GET,
        POST,
        DELETE
    }

    /// <summary>
    /// Enum ShareDialogMode
    /// </summary>
    public enum ShareDialogMode
    {
        /// <summary>
        /// AUTOMATIC is explicitly 0, so a default-initialized field selects automatic mode.
        /// NATIVE, WEB and FEED follow as 1 to 3.
        /// </summary>
        AUTOMATIC = 0,

        NATIVE,

        WEB,

        FEED
    }

    /// <summary>
    /// Enum OGActionType
    /// </summary>
    public enum OGActionType
    {
        /// <summary>
        /// SEND is 0, ASKFOR is 1 and TURN is 2, in declaration order. Inserting a new member
        /// shifts the values of the members after it.
        /// </summary>
        SEND,

        ASKFOR,

        TURN
    }

    /// <summary>
    /// Interface IResult
    /// </summary>
    public interface IResult
    {
        /// <summary>
        /// Gets the error.
        /// </summary>
        string Error { get; }

        /// <summary>
        /// Gets the result dictionary.
        /// </summary>
        IDictionary<string, object> ResultDictionary { get; }

        /// <summary>
        /// Gets the raw result.
        /// </summary>
        string RawResult { get; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="Facebook.Unity.IResult"/> is cancelled.
        /// </summary>
        bool Cancelled { get; }
    }

    /// <summary>
    /// Interface IShareResult
    /// </summary>
    public interface IShareResult : IResult
    {
        /// <summary>
        /// Gets the post id.
        /// </summary>
        string PostId { get; }
    }

    /// <summary>
    /// Defines the <see cref="IGroupCreateResult" />
    /// </summary>
    public interface IGroupCreateResult : IResult
    {
        /// <summary>
        /// Gets if the group was created, an id. 
        /// </summary>
        string GroupId { get; }
    }

    /// <summary>
    /// Defines the <see cref="IAppLinkResult" />
    /// </summary>
    public interface IAppLinkResult : IResult
    {
        /// <summary>
        /// Gets the url.
        /// </summary>
        string Url { get; }

        /// <summary>
        /// Gets the target url.
        /// </summary>
        string TargetUrl { get; }

        /// <summary>
        /// Gets the referrer data.
        /// </summary>
        string Ref { get; }

        /// <summary>
        /// Gets the extras.
        /// </summary>
        IDictionary<string, object> Extras { get; }
    }

    /// <summary>
    /// Defines the <see cref="IAppRequestResult" />
    /// </summary>
    public interface IAppRequestResult : IResult
    {
        /// <summary>
        /// Gets the request id.
        /// </summary>
        string RequestID { get; }

        /// <summary>
        /// Gets the to's.
        /// </summary>
        IEnumerable<string> To { get; }
    }

    /// <summary>
    /// Interface ILoginResult
    /// </summary>
    public interface ILoginResult : IResult
    {
        /// <summary>
        /// Gets the access token.
        /// </summary>
        AccessToken AccessToken { get; }
    }

    /// <summary>
    /// Interface IGraphResult
    /// </summary>
    public interface IGraphResult : IResult
    {
        /// <summary>
        /// Gets the result list.
        /// </summary>
        IList<object> ResultList { get; }

        /// <summary>
        /// Gets the texture.
        /// </summary>
        /// <value>The texture.</value>
        Texture2D Texture { get; }
    }

    /// <summary>
    /// Interface IInternalResult
    /// </summary>
    internal interface IInternalResult : IResult
    {
        /// <summary>
        /// Gets the callback id.
        /// </summary>
        string CallbackId { get; }
    }
}
