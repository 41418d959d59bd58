/*
 * Read and write helpers that go from a DisplaySettingsViewModel to its caption and font settings.
 * Each getter walks a property path with null-conditional access and returns a (value, resolved)
 * tuple. The second element is false whenever any link in the path is null. Each setter walks the
 * same path and writes into the final object's Value only when every link exists. The numbered
 * Source methods return the objects along each path in order, from the view model itself down to
 * the final property.
 */
using System.Collections.Immutable;
using BrasaNo.ViewModel.Settings;
using BrasaNo.ViewModel.Settings.Wrappers;
using Xamarin.Forms;

namespace BrasaNo.Views.Settings
{
	public partial class DisplaySettingsView : ScrollView
	{
		// Closed caption mode options

		private static (ImmutableList<SettingsWrapper<int>>, bool) GetClosedCaptionModeOptions(DisplaySettingsViewModel viewModel)
		{
			// The whole chain is null-conditional, so a null viewModel yields a null options
			// object rather than an exception.
			var options = viewModel?.ClosedCaptionModeOptions;
			// When the path does not resolve, default gives (null, false). The flag lets a caller
			// tell a missing path apart from a resolved value.
			return options != null ? (options.Value, true) : default;
		}

		/// <summary>
		/// Source0 is always the root of the path. Each higher-numbered Source method returns the
		/// next link of the same path.
		/// </summary>
		private static object ClosedCaptionModeOptionsSource0(DisplaySettingsViewModel viewModel) => viewModel;

		/// <summary>
		/// Unlike the getter, this dereferences viewModel without a null check, so a null viewModel
		/// throws NullReferenceException.
		/// </summary>
		private static object ClosedCaptionModeOptionsSource1(DisplaySettingsViewModel viewModel) => viewModel.ClosedCaptionModeOptions;

		// Closed caption mode

		private static (SettingsWrapper<int>, bool) GetClosedCaptionMode(DisplaySettingsViewModel viewModel)
		{
			// Same lookup as the options getter, but it yields the currently selected wrapper, not
			// the list of choices.
			var mode = viewModel?.ClosedCaptionMode;
			return mode != null ? (mode.Value, true) : default;
		}

		/// <summary>
		/// Writes through the Value of the ClosedCaptionMode object itself, so the view model keeps
		/// the same ClosedCaptionMode instance and only its content changes.
		/// </summary>
		private static void SetClosedCaptionMode(DisplaySettingsViewModel viewModel, SettingsWrapper<int> value)
		{
			var mode = viewModel?.ClosedCaptionMode;
			// If ClosedCaptionMode is null, the write is dropped silently and no error is raised.
			if (mode != null)
				mode.Value = value;
		}

		private static object ClosedCaptionModeSource0(DisplaySettingsViewModel viewModel) => viewModel;

		/// <summary>
		/// Throws NullReferenceException if viewModel is null, because nothing guards the access.
		/// </summary>
		private static object ClosedCaptionModeSource1(DisplaySettingsViewModel viewModel) => viewModel.ClosedCaptionMode;

		// Basic captions

		private static (bool, bool) GetBasicCaptionsCanModify(DisplaySettingsViewModel viewModel)
		{
			// This path has two links below the view model. For example, if BasicCaptions is null,
			// `?.` stops there, canModify is null and the result is (false, false).
			var canModify = viewModel?.BasicCaptions?.CanModify;
			// A resolved path whose flag reads false returns (false, true), which differs from the
			// unresolved (false, false) only in its second element.
			return canModify != null ? (canModify.Value, true) : default;
		}

		private static object BasicCaptionsCanModifySource0(DisplaySettingsViewModel viewModel) => viewModel;

		/// <summary>
		/// Each three-step path has three Source methods. This one is the middle link, the
		/// BasicCaptions object.
		/// </summary>
		private static object BasicCaptionsCanModifySource1(DisplaySettingsViewModel viewModel) => viewModel.BasicCaptions;

		/// <summary>
		/// Both viewModel and BasicCaptions must be non-null here, or this throws
		/// NullReferenceException.
		/// </summary>
		private static object BasicCaptionsCanModifySource2(DisplaySettingsViewModel viewModel) => viewModel.BasicCaptions.CanModify;

		private static (ImmutableList<SettingsWrapper<int>>, bool) GetBasicCaptionsOptions(DisplaySettingsViewModel viewModel)
		{
			// SettingOptions is the list of selectable wrappers for basic captions. It is
			// unwrapped through its Value just like the top-level options.
			var options = viewModel?.BasicCaptions?.SettingOptions;
			return options != null ? (options.Value, true) : default;
		}

		private static object BasicCaptionsOptionsSource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object BasicCaptionsOptionsSource1(DisplaySettingsViewModel viewModel) => viewModel.BasicCaptions;

		private static object BasicCaptionsOptionsSource2(DisplaySettingsViewModel viewModel) => viewModel.BasicCaptions.SettingOptions;

		private static (SettingsWrapper<int>, bool) GetBasicCaptionsSetting(DisplaySettingsViewModel viewModel)
		{
			// The pairing of this getter with SettingOptions lets the current choice be read
			// against the list of allowed choices. Each has its own resolved flag.
			var setting = viewModel?.BasicCaptions?.Setting;
			return setting != null ? (setting.Value, true) : default;
		}

		private static void SetBasicCaptionsSetting(DisplaySettingsViewModel viewModel, SettingsWrapper<int> value)
		{
			// Same guarded walk as the getter. A null at BasicCaptions or at Setting makes the
			// assignment a no-op.
			var setting = viewModel?.BasicCaptions?.Setting;
			if (setting != null)
				setting.Value = value;
		}

		private static object BasicCaptionsSettingSource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object BasicCaptionsSettingSource1(DisplaySettingsViewModel viewModel) => viewModel.BasicCaptions;

		/// <summary>
		/// This is the final link of the basic captions setting path and requires both earlier
		/// links to be non-null.
		/// </summary>
		private static object BasicCaptionsSettingSource2(DisplaySettingsViewModel viewModel) => viewModel.BasicCaptions.Setting;

		// Advanced captions

		private static (bool, bool) GetAdvancedCaptionsCanModify(DisplaySettingsViewModel viewModel)
		{
			// Same three-link CanModify shape as basic captions, rooted at AdvancedCaptions
			// instead.
			var canModify = viewModel?.AdvancedCaptions?.CanModify;
			return canModify != null ? (canModify.Value, true) : default;
		}

		private static object AdvancedCaptionsCanModifySource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object AdvancedCaptionsCanModifySource1(DisplaySettingsViewModel viewModel) => viewModel.AdvancedCaptions;

		private static object AdvancedCaptionsCanModifySource2(DisplaySettingsViewModel viewModel) => viewModel.AdvancedCaptions.CanModify;

		private static (ImmutableList<SettingsWrapper<int>>, bool) GetAdvancedCaptionsOptions(DisplaySettingsViewModel viewModel)
		{
			// Options for advanced captions are read independently of the basic captions list. The
			// two groups share no state here.
			var options = viewModel?.AdvancedCaptions?.SettingOptions;
			return options != null ? (options.Value, true) : default;
		}

		private static object AdvancedCaptionsOptionsSource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object AdvancedCaptionsOptionsSource1(DisplaySettingsViewModel viewModel) => viewModel.AdvancedCaptions;

		private static object AdvancedCaptionsOptionsSource2(DisplaySettingsViewModel viewModel) => viewModel.AdvancedCaptions.SettingOptions;

		private static (SettingsWrapper<int>, bool) GetAdvancedCaptionsSetting(DisplaySettingsViewModel viewModel)
		{
			var setting = viewModel?.AdvancedCaptions?.Setting;
			return setting != null ? (setting.Value, true) : default;
		}

		private static void SetAdvancedCaptionsSetting(DisplaySettingsViewModel viewModel, SettingsWrapper<int> value)
		{
			// The write lands only when AdvancedCaptions and its Setting both exist. Otherwise the
			// value is discarded.
			var setting = viewModel?.AdvancedCaptions?.Setting;
			if (setting != null)
				setting.Value = value;
		}

		private static object AdvancedCaptionsSettingSource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object AdvancedCaptionsSettingSource1(DisplaySettingsViewModel viewModel) => viewModel.AdvancedCaptions;

		private static object AdvancedCaptionsSettingSource2(DisplaySettingsViewModel viewModel) => viewModel.AdvancedCaptions.Setting;

		// Closed captions on skip

		private static (bool, bool) GetClosedCaptionOnSkipCanModify(DisplaySettingsViewModel viewModel)
		{
			// The skip-related group repeats the CanModify, options and setting trio, with
			// ClosedCaptionOnSkip as the middle link of each path.
			var canModify = viewModel?.ClosedCaptionOnSkip?.CanModify;
			return canModify != null ? (canModify.Value, true) : default;
		}

		private static object ClosedCaptionOnSkipCanModifySource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object ClosedCaptionOnSkipCanModifySource1(DisplaySettingsViewModel viewModel) => viewModel.ClosedCaptionOnSkip;

		private static object ClosedCaptionOnSkipCanModifySource2(DisplaySettingsViewModel viewModel) => viewModel.ClosedCaptionOnSkip.CanModify;

		private static (ImmutableList<SettingsWrapper<int>>, bool) GetClosedCaptionOnSkipOptions(DisplaySettingsViewModel viewModel)
		{
			var options = viewModel?.ClosedCaptionOnSkip?.SettingOptions;
			return options != null ? (options.Value, true) : default;
		}

		private static object ClosedCaptionOnSkipOptionsSource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object ClosedCaptionOnSkipOptionsSource1(DisplaySettingsViewModel viewModel) => viewModel.ClosedCaptionOnSkip;

		private static object ClosedCaptionOnSkipOptionsSource2(DisplaySettingsViewModel viewModel) => viewModel.ClosedCaptionOnSkip.SettingOptions;

		private static (SettingsWrapper<int>, bool) GetClosedCaptionOnSkipSetting(DisplaySettingsViewModel viewModel)
		{
			// A null ClosedCaptionOnSkip yields the default tuple with a false resolved flag.
			var setting = viewModel?.ClosedCaptionOnSkip?.Setting;
			return setting != null ? (setting.Value, true) : default;
		}

		private static void SetClosedCaptionOnSkipSetting(DisplaySettingsViewModel viewModel, SettingsWrapper<int> value)
		{
			// Guarded exactly like the other setters, so an unresolved path never throws on write.
			var setting = viewModel?.ClosedCaptionOnSkip?.Setting;
			if (setting != null)
				setting.Value = value;
		}

		private static object ClosedCaptionOnSkipSettingSource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object ClosedCaptionOnSkipSettingSource1(DisplaySettingsViewModel viewModel) => viewModel.ClosedCaptionOnSkip;

		private static object ClosedCaptionOnSkipSettingSource2(DisplaySettingsViewModel viewModel) => viewModel.ClosedCaptionOnSkip.Setting;

		// Font

		private static (bool, bool) GetFontCanModify(DisplaySettingsViewModel viewModel)
		{
			// Font follows the same trio. CanModify resolves to (value, true) only when both
			// viewModel and Font are non-null.
			var canModify = viewModel?.Font?.CanModify;
			return canModify != null ? (canModify.Value, true) : default;
		}

		private static object FontCanModifySource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object FontCanModifySource1(DisplaySettingsViewModel viewModel) => viewModel.Font;

		private static object FontCanModifySource2(DisplaySettingsViewModel viewModel) => viewModel.Font.CanModify;

		private static (ImmutableList<SettingsWrapper<int>>, bool) GetFontOptions(DisplaySettingsViewModel viewModel)
		{
			var options = viewModel?.Font?.SettingOptions;
			return options != null ? (options.Value, true) : default;
		}

		private static object FontOptionsSource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object FontOptionsSource1(DisplaySettingsViewModel viewModel) => viewModel.Font;

		private static object FontOptionsSource2(DisplaySettingsViewModel viewModel) => viewModel.Font.SettingOptions;

		private static (SettingsWrapper<int>, bool) GetFontSetting(DisplaySettingsViewModel viewModel)
		{
			// Reads the currently selected font wrapper, or returns the default tuple with false
			// if Font or Setting is missing.
			var setting = viewModel?.Font?.Setting;
			return setting != null ? (setting.Value, true) : default;
		}

		private static void SetFontSetting(DisplaySettingsViewModel viewModel, SettingsWrapper<int> value)
		{
			// Assigning through Setting.Value keeps the Setting instance in place and only
			// replaces the selected wrapper it holds.
			var setting = viewModel?.Font?.Setting;
			if (setting != null)
				setting.Value = value;
		}

		private static object FontSettingSource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object FontSettingSource1(DisplaySettingsViewModel viewModel) => viewModel.Font;

		private static object FontSettingSource2(DisplaySettingsViewModel viewModel) => viewModel.Font.Setting;

		// Font size

		private static (bool, bool) GetFontSizeCanModify(DisplaySettingsViewModel viewModel)
		{
			// FontSize uses the same three-link shape as Font, with FontSize as the middle object.
			var canModify = viewModel?.FontSize?.CanModify;
			return canModify != null ? (canModify.Value, true) : default;
		}

		private static object FontSizeCanModifySource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object FontSizeCanModifySource1(DisplaySettingsViewModel viewModel) => viewModel.FontSize;

		private static object FontSizeCanModifySource2(DisplaySettingsViewModel viewModel) => viewModel.FontSize.CanModify;

		private static (ImmutableList<SettingsWrapper<int>>, bool) GetFontSizeOptions(DisplaySettingsViewModel viewModel)
		{
			var options = viewModel?.FontSize?.SettingOptions;
			return options != null ? (options.Value, true) : default;
		}

		private static object FontSizeOptionsSource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object FontSizeOptionsSource1(DisplaySettingsViewModel viewModel) => viewModel.FontSize;

		private static object FontSizeOptionsSource2(DisplaySettingsViewModel viewModel) => viewModel.FontSize.SettingOptions;

		private static (SettingsWrapper<int>, bool) GetFontSizeSetting(DisplaySettingsViewModel viewModel)
		{
			var setting = viewModel?.FontSize?.Setting;
			return setting != null ? (setting.Value, true) : default;
		}

		private static void SetFontSizeSetting(DisplaySettingsViewModel viewModel, SettingsWrapper<int> value)
		{
			// A null FontSize or Setting drops the write without raising an error.
			var setting = viewModel?.FontSize?.Setting;
			if (setting != null)
				setting.Value = value;
		}

		private static object FontSizeSettingSource0(DisplaySettingsViewModel viewModel) => viewModel;

		private static object FontSizeSettingSource1(DisplaySettingsViewModel viewModel) => viewModel.FontSize;

		/// <summary>
		/// Throws NullReferenceException unless both viewModel and FontSize are non-null.
		/// </summary>
		private static object FontSizeSettingSource2(DisplaySettingsViewModel viewModel) => viewModel.FontSize.Setting;

		// Font style

		private static (bool, bool) GetFontStyleCanModify(DisplaySettingsViewModel viewModel)
		{
			// The FontStyle CanModify lookup short-circuits on a null viewModel or a null
			// FontStyle.
			var canModify = viewModel?.FontStyle?.CanModify;
			return canModify != null ? (canModify.Value, true) : default;
		}

		/// <summary>
		/// The root link of the FontStyle CanModify path, returned unchanged.
		/// </summary>
		private static object FontStyleCanModifySource0(DisplaySettingsViewModel viewModel) => viewModel;
	}
}
