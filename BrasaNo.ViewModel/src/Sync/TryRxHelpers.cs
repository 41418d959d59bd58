/*
 * Supplies predicates that classify exceptions by HTTP status or timeout, and observable operators
 * that turn a successful response into an error result when the response's own fields report
 * failure. Each Verify operator goes through BindT, so its check is applied to the values inside
 * the stream's results. A passing response is returned as is. A failing one becomes a new Result
 * wrapping an Exception whose message comes from the response's reason or error text. The
 * predicates and operators share no state and can be applied in any order.
 */
using System;
using System.Net;
using RaltaTix.Functional;
using BrasaNo.Common;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.DeviceCodes.Models;
using BrasaNo.ViewModel.StreamingTv.Models;

namespace BrasaNo.ViewModel.Sync
{
    public static class TryRxHelpers
    {
        /// <summary>
        /// Returns false only for a WebHelperException with status 404; any other exception,
        /// including a WebHelperException with another status, yields true. The three predicates
        /// below follow the same shape for 500, 400 and 401.
        /// </summary>
        public static bool DoNotRetryOnNotFound(Exception e) =>
           e is not WebHelperException webHelperException
           || webHelperException.StatusCode != HttpStatusCode.NotFound;

        public static bool DoNotRetryOnInternalServerError(Exception e) =>
            e is not WebHelperException webHelperException
            || webHelperException.StatusCode != HttpStatusCode.InternalServerError;

        public static bool DoNotRetryOnBadRequest(Exception e) =>
            e is not WebHelperException webHelperException
            || webHelperException.StatusCode != HttpStatusCode.BadRequest;

        public static bool DoNotRetryOnUnauthorized(Exception e) =>
            e is not WebHelperException webHelperException
            || webHelperException.StatusCode != HttpStatusCode.Unauthorized;

        /// <summary>
        /// Only a TimeoutException, or a subclass of it, gives false.
        /// </summary>
        public static bool DoNotRetryOnTimeout(Exception e) => e is not TimeoutException;

        /// <summary>
        /// The response's Result must equal the expected string exactly, since != on strings is an
        /// ordinal, case-sensitive comparison; for example, expecting "OK" and receiving "ok"
        /// produces an error result carrying i.Reason.
        /// </summary>
        public static IObservable<Result<DeviceCodeResponseModel>> VerifyDeviceCodeResponseStatus(this IObservable<Result<DeviceCodeResponseModel>> source, string result) =>
            source.BindT(i =>
                i.Result != result
                    ? new Result<DeviceCodeResponseModel>(new Exception(i.Reason))
                    : i);

        // ReSharper disable once InconsistentNaming
        public static IObservable<Result<global::UniversalSearch.UniversalSearchResponseAPI>> VerifySearchResult(this IObservable<Result<global::UniversalSearch.UniversalSearchResponseAPI>> source) =>
            source.BindT(i =>
                !string.IsNullOrEmpty(i.ErrorString)
                    ? new Result<global::UniversalSearch.UniversalSearchResponseAPI>(new Exception(i.ErrorString))
                    : i);

        public static IObservable<Result<StreamingRequestResponse>> VerifyStreamingResult(this IObservable<Result<StreamingRequestResponse>> source, string result) =>
            source.BindT(i =>
                i.Result != result
                    ? new Result<StreamingRequestResponse>(new Exception(i.Reason))
                    : i);

        /// <summary>
        /// Same check as the operators above, but against the fixed value "Accepted" instead of a
        /// caller-supplied string.
        /// </summary>
        public static IObservable<Result<AuthorizeAccountResponseModel>> VerifyAuthorizeResult(this IObservable<Result<AuthorizeAccountResponseModel>> source) =>
            source.BindT(i =>
                i.Result != "Accepted"
                    ? new Result<AuthorizeAccountResponseModel>(new Exception(i.Reason))
                    : i);

        /// <summary>
        /// The error text is checked first: a non-empty Error wins even if the sign-in response
        /// reports success. Only when Error is null or empty does SignInOutResp.Success decide, and
        /// a failure there gets a fixed message.
        /// </summary>
        public static IObservable<Result<BrasaNo.Protos.SubscriberInfoProto.SubscriberResponse>> VerifySignInResult(this IObservable<Result<BrasaNo.Protos.SubscriberInfoProto.SubscriberResponse>> source) =>
            source.BindT(i =>
                string.IsNullOrEmpty(i.Error)
                    ? i.SignInOutResp.Success
                        ? i
                        : new Result<BrasaNo.Protos.SubscriberInfoProto.SubscriberResponse>(new Exception("Sign in failed. Please try again later..."))
                    : new Result<BrasaNo.Protos.SubscriberInfoProto.SubscriberResponse>(new Exception(i.Error)));

        /// <summary>
        /// This overload and the two below differ only in response type; a null or empty Error
        /// passes the value through unchanged.
        /// </summary>
        public static IObservable<Result<SubscriberService.SubscriberServiceResponse>> VerifyResult(this IObservable<Result<SubscriberService.SubscriberServiceResponse>> source) =>
            source.BindT(i =>
                string.IsNullOrEmpty(i.Error)
                    ? i
                    : new Result<SubscriberService.SubscriberServiceResponse>(new Exception(i.Error)));

        public static IObservable<Result<IPTVBaseResponseAPI>> VerifyResult(this IObservable<Result<IPTVBaseResponseAPI>> source) =>
            source.BindT(i =>
                string.IsNullOrEmpty(i.Error)
                    ? i
                    : new Result<IPTVBaseResponseAPI>(new Exception(i.Error)));

        public static IObservable<Result<BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberResponse>> VerifyResult(this IObservable<Result<BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberResponse>> source) =>
            source.BindT(i =>
                string.IsNullOrEmpty(i.Error)
                    ? i
                    : new Result<BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberResponse>(new Exception(i.Error)));
    }
}
