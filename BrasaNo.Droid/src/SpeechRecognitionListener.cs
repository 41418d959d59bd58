/*
 * Adapts Android's IRecognitionListener callbacks to optional delegates, logging each callback.
 * Result bundles are turned into a list of strings with the most confident match first. RMS
 * changes are rescaled before SpeechVolumeChanged is raised. Any delegate left unset is skipped.
 */
using Android.OS;
using Android.Runtime;
using Android.Speech;
using BrasaNo.Common.Logger;
using System;
using System.Collections.Generic;

namespace BrasaNo.Droid
{
	public class SpeechRecognitionListener : Java.Lang.Object, IRecognitionListener
	{
		public Action StartOfSpeech
		{
			get;
			set;
		}

		public Action EndOfSpeech
		{
			get;
			set;
		}

		public Action ReadyForSpeech
		{
			get;
			set;
		}

		public Action<SpeechRecognizerError> Error
		{
			get;
			set;
		}

		public Action<List<string>> FinalResults
		{
			get;
			set;
		}

		public Action<List<string>> PartialResults
		{
			get;
			set;
		}

		public Action<double> SpeechVolumeChanged
		{
			get;
			set;
		}

		public void OnBeginningOfSpeech()
		{
			Output.WriteLine( "Beginning of Speech" );
			StartOfSpeech?.Invoke();
		}

		public void OnBufferReceived( byte[] buffer )
		{
			Output.WriteLine( "Buffer Received" );
		}

		public void OnEndOfSpeech()
		{
			Output.WriteLine( "Ending of Speech" );
			EndOfSpeech?.Invoke();
		}

		public void OnError( [GeneratedEnum]SpeechRecognizerError error )
		{
			Output.WriteLine( $"Error: {error}" );
			Error?.Invoke( error );
		}

		public void OnEvent( int eventType, Bundle @params )
		{
			Output.WriteLine( $"OnEvent: {eventType}" );
		}

		public void OnPartialResults( Bundle bundle )
		{
			Output.WriteLine( "OnPartialResults" );
			SendResults( bundle, PartialResults );
		}

		public void OnResults( Bundle bundle )
		{
			Output.WriteLine( "Speech Results" );
			SendResults( bundle, FinalResults );
		}

		public void OnRmsChanged( float rmsdB )
		{
			// Linear rescale: rmsdB of 10 gives 4.0, and -2 gives 0.
			var volume = ( rmsdB + 2 ) / 3d;
			Output.WriteLine( $"RMS Changed: {volume}" );
			SpeechVolumeChanged?.Invoke( volume );
		}

		public void OnReadyForSpeech( Bundle @params )
		{
			Output.WriteLine( "Ready for Speech" );
			ReadyForSpeech?.Invoke();
		}

		/// <summary>
		/// Shared by the partial and final paths.
		/// </summary>
		private void SendResults( Bundle bundle, Action<List<string>> action )
		{
			var index = 0;
			var sentence = new List<string>();
			var matches = bundle.GetStringArrayList( SpeechRecognizer.ResultsRecognition );

			// With no matches the delegate is never invoked, so nothing reports a result for this
			// bundle.
			if( matches == null || matches.Count == 0 )
			{
				Output.WriteLine( "Matches value is null in bundle" );
				return;
			}

			// Reorders only when there is more than one match and confidence scores are present.
			// With confidences [0.2, 0.9, 0.5] the order becomes match 1, then 0, then 2.
			if( ( int )Build.VERSION.SdkInt >= 14 && matches.Count > 1 && bundle.GetFloatArray( SpeechRecognizer.ConfidenceScores ) != null )
			{
				var confidence = bundle.GetFloatArray( SpeechRecognizer.ConfidenceScores );
				// Only the first min(scores, matches) entries are kept. Three matches with two
				// scores yield two strings.
				var count = Math.Min( confidence.Length, matches.Count );
				for( var i = 0; i < count; i++ )
				{
					// Strict comparison means ties keep the earliest match.
					if( confidence[ index ] < confidence[ i ] )
					{
						index = i;
					}
				}

				sentence.Add( matches[ index ] );
				for( var i = 0; i < count; i++ )
				{
					if( i != index )
					{
						sentence.Add( matches[ i ] );
					}
				}
			}
			else
			{
				sentence.AddRange( matches );
			}

			action?.Invoke( sentence );
		}
	}
}
