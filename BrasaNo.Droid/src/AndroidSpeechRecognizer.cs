/*
 * Wraps the Android SpeechRecognizer in an awaitable, one-shot listen. ListenUntilPause creates a
 * fresh recognizer and a SpeechRecognitionListener, then awaits a completion source that one of
 * three paths completes: the listener's final results, its error callback, or StopListening. Every
 * path tears the recognizer down through CleanUpRecognizer and raises
 * SpeechRecognitionStatusChanged with Off. Failures are returned as an empty list plus an error
 * holder rather than thrown.
 */
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Speech;
using AndroidX.Core.Content;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using IS.ErrorHandling.Interfaces;
using IS.ResultBundle;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Java.Util;

namespace BrasaNo.Droid
{
	public class AndroidSpeechRecognizer : ISpeechRecognition
	{
		/// <summary>
		/// Replaced on each ListenUntilPause call, so callbacks and StopListening only ever
		/// complete the most recent call's task.
		/// </summary>
		private TaskCompletionSource<ResultBundle<List<string>>> _VoiceStringResult;
		private readonly Context _Context;
		/// <summary>
		/// Set true only after StartListening returns without throwing, and cleared by
		/// CleanUpRecognizer.
		/// </summary>
		private bool _IsListening;
		private SpeechRecognizer _SpeechRecognizer;
		/// <summary>
		/// Built once with partial results off and reused for every session, so the listener is
		/// asked only for final results.
		/// </summary>
		private readonly Intent _Intent;

		public AndroidSpeechRecognizer( Context context )
		{
			_Context = context;
			_Intent = CreateSpeechIntent( false );
		}

		public bool IsSupported
		{
			get
			{
				return SpeechRecognizer.IsRecognitionAvailable( _Context );
			}
		}

		public bool IsListening
		{
			get
			{
				return _IsListening;
			}
		}

		public event EventHandler<SpeechRecognitionStatus> SpeechRecognitionStatusChanged;

		public event EventHandler<double> SpeechVolumeChanged;

		/// <summary>
		/// Returns synchronously. It gives Restricted when no recognition service exists,
		/// Authorized when RECORD_AUDIO is granted, and Denied when a rationale should be shown.
		/// Otherwise it launches the system prompt and returns NotDetermined without waiting for
		/// the user's choice.
		/// </summary>
		public Task<SpeechPermissionStatus> RequestPermissionAsync()
		{
			if( !IsSupported )
			{
				return Task.FromResult( SpeechPermissionStatus.Restricted );
			}

			SpeechPermissionStatus result;

			if( ContextCompat.CheckSelfPermission( _Context, Android.Manifest.Permission.RecordAudio ) == Permission.Granted )
			{
				result = SpeechPermissionStatus.Authorized;
			}
			else if( AndroidX.Core.App.ActivityCompat.ShouldShowRequestPermissionRationale( _Context as Android.App.Activity, Android.Manifest.Permission.RecordAudio ) )
			{
				result = SpeechPermissionStatus.Denied;
			}
			else
			{
				AndroidX.Core.App.ActivityCompat.RequestPermissions( _Context as Android.App.Activity, new[]{ Android.Manifest.Permission.RecordAudio }, 0 );
				result = SpeechPermissionStatus.NotDetermined;
			}

			return Task.FromResult( result );
		}

		public async Task<ResultBundle<List<string>>> ListenUntilPause()
		{
			_VoiceStringResult = new TaskCompletionSource<ResultBundle<List<string>>>();
			var listener = new SpeechRecognitionListener
			{
				FinalResults = ( sentence ) =>
				{
					// The recognizer is torn down before the result is set, so IsListening is
					// already false when the awaiting caller resumes. TrySetResult turns a later
					// Error or StopListening into a no-op.
					CleanUpRecognizer();
					SpeechRecognitionStatusChanged?.Invoke( this, SpeechRecognitionStatus.Off );
					_VoiceStringResult.TrySetResult( new ResultBundle<List<string>>( sentence ) );
				},
				SpeechVolumeChanged = ( volume ) =>
				{
					SpeechVolumeChanged?.Invoke( this, volume );
				},
				Error = ( error ) =>
				{
					CleanUpRecognizer();
					SpeechRecognitionStatusChanged?.Invoke( this, SpeechRecognitionStatus.Off );
					// The recognizer's error code becomes the error holder's message text.
					_VoiceStringResult?.TrySetResult( new ResultBundle<List<string>>( new List<string>(), ErrorFactory.CreateErrorHolder( ErrorCode.SpeechRecognizerError, "SpeechRecognitionListener", error.ToString(), "ListenUntilPause" ) ) );
				}
			};

			// An exception here is logged and not rethrown; the call returns an empty list plus an
			// error holder and the On status is not raised.
			try
			{
				_SpeechRecognizer = SpeechRecognizer.CreateSpeechRecognizer( _Context );
				_SpeechRecognizer.SetRecognitionListener( listener );
				_SpeechRecognizer.StartListening( _Intent );
			}
			catch( Exception ex )
			{
				Output.WriteLine( ex );
				CleanUpRecognizer();
				_VoiceStringResult.TrySetResult( new ResultBundle<List<string>>( new List<string>(), ErrorFactory.CreateErrorHolder( ErrorCode.SpeechRecognizerError, "AndroidSpeechRecognizer", ex.Message, "ListenUntilPause" ) ) );
				return await _VoiceStringResult.Task;
			}

			_IsListening = true;
			SpeechRecognitionStatusChanged?.Invoke( this, SpeechRecognitionStatus.On );
			// Completes through the FinalResults or Error callbacks, or with an empty list plus an
			// error holder through StopListening.
			return await _VoiceStringResult.Task;
		}

		public void StopListening()
		{
			// Completes a pending call with an empty list and a "Stopped" error, but a result that
			// already arrived is left unchanged. Off is raised even when nothing was listening.
			CleanUpRecognizer();
			SpeechRecognitionStatusChanged?.Invoke( this, SpeechRecognitionStatus.Off );
			_VoiceStringResult?.TrySetResult( new ResultBundle<List<string>>( new List<string>(), ErrorFactory.CreateErrorHolder( ErrorCode.SpeechRecognizerError, "AndroidSpeechRecognizer", "Stopped", "StopListening" ) ) );
		}

		private void CleanUpRecognizer()
		{
			// Each step is null-conditional, so with no recognizer this only clears the flag.
			// Nulling the field makes the next ListenUntilPause create a fresh recognizer.
			_SpeechRecognizer?.StopListening();
			_SpeechRecognizer?.Cancel();
			_SpeechRecognizer?.Destroy();

			_SpeechRecognizer = null;
			_IsListening = false;
		}

		private Intent CreateSpeechIntent( bool partialResults )
		{
			// Requests free-form recognition in the device's default locale, tagged with the app's
			// package name.
			var voiceIntent = new Intent( RecognizerIntent.ActionRecognizeSpeech );
			voiceIntent.PutExtra( RecognizerIntent.ExtraLanguagePreference, Locale.Default );
			voiceIntent.PutExtra( RecognizerIntent.ExtraLanguage, Locale.Default );
			voiceIntent.PutExtra( RecognizerIntent.ExtraLanguageModel, RecognizerIntent.LanguageModelFreeForm );
			voiceIntent.PutExtra( RecognizerIntent.ExtraCallingPackage, _Context.PackageName );
			voiceIntent.PutExtra( RecognizerIntent.ExtraPartialResults, partialResults );
			return voiceIntent;
		}
	}
}
