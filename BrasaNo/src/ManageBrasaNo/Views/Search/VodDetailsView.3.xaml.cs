/*
 * Exposes the string fields Actors, Advisories, Categories, Genres, AudioType and AvailableUntil,
 * plus the bool IsRental, of a VodProgramDetailsViewModel as private static functions of three
 * kinds: a getter that returns a field's Value with a found flag, a root accessor that returns the
 * view model itself, and a property accessor that returns the field object rather than its Value.
 * Each numbered set for a field is a separate, identical copy, so a change to how one field is
 * read must be repeated in every numbered set of that field.
 */
using BrasaNo.ViewModel.Guide.ProgramDetails;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Search
{
	[Xamarin.Forms.Xaml.XamlFilePath("Views\\Search\\VodDetailsView.xaml")]
	public partial class VodDetailsView : ContentView
	{
		/// <summary>
		/// Returns the view model unchanged, so the view model is the object the Actors path starts
		/// from.
		/// </summary>
		private static object ActorsBinding1Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		/// <summary>
		/// Returns the Actors object itself, not its Value, and has no null check, so a null
		/// viewModel throws NullReferenceException here, unlike the getters below.
		/// </summary>
		private static object ActorsBinding1Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.Actors;
		}
		/// <summary>
		/// Reads Actors.Value through null-conditional access, so a missing view model or a missing
		/// Actors object both end in the fallback branch instead of throwing.
		/// </summary>
		private static (string, bool) ActorsBinding2Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.Actors;
			// The second item reports whether the Actors object exists, not whether its text is
			// set: an Actors object whose Value is "Jane Doe" gives ("Jane Doe", true), one whose
			// Value is null gives (null, true), and a null Actors gives (null, false).
			return property != null ? (property.Value, true) : default((string, bool));
		}
		/// <summary>
		/// Same as the first Actors root, kept as its own copy for the second set.
		/// </summary>
		private static object ActorsBinding2Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object ActorsBinding2Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.Actors;
		}
		private static (string, bool) ActorsBinding3Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.Actors;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object ActorsBinding3Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		/// <summary>
		/// Like the other property accessors, this dereferences viewModel directly, so callers must
		/// pass a non-null view model.
		/// </summary>
		private static object ActorsBinding3Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.Actors;
		}
		/// <summary>
		/// Same pattern as the Actors getter, applied to Advisories, whose Value is read as a
		/// string.
		/// </summary>
		private static (string, bool) AdvisoriesBinding1Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.Advisories;
			// default((string, bool)) is (null, false), so a consumer must check the flag rather
			// than test the string for null to tell "no Advisories object" apart from "Advisories
			// with no text".
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object AdvisoriesBinding1Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object AdvisoriesBinding1Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.Advisories;
		}
		private static (string, bool) AdvisoriesBinding2Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.Advisories;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object AdvisoriesBinding2Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object AdvisoriesBinding2Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.Advisories;
		}
		private static (string, bool) AdvisoriesBinding3Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.Advisories;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object AdvisoriesBinding3Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object AdvisoriesBinding3Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.Advisories;
		}
		/// <summary>
		/// Categories getter: a Categories object with Value "Movies" yields ("Movies", true), and
		/// a null view model yields (null, false).
		/// </summary>
		private static (string, bool) CategoriesBinding1Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.Categories;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object CategoriesBinding1Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object CategoriesBinding1Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.Categories;
		}
		private static (string, bool) CategoriesBinding2Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.Categories;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object CategoriesBinding2Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object CategoriesBinding2Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.Categories;
		}
		private static (string, bool) CategoriesBinding3Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.Categories;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object CategoriesBinding3Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object CategoriesBinding3Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.Categories;
		}
		/// <summary>
		/// Genres follows the same rule: only the presence of the Genres object sets the flag to
		/// true.
		/// </summary>
		private static (string, bool) GenresBinding1Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.Genres;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object GenresBinding1Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object GenresBinding1Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.Genres;
		}
		private static (string, bool) GenresBinding2Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.Genres;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object GenresBinding2Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object GenresBinding2Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.Genres;
		}
		private static (string, bool) GenresBinding3Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.Genres;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object GenresBinding3Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object GenresBinding3Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.Genres;
		}
		/// <summary>
		/// AudioType getter, returning the Value text with a found flag and falling back to (null,
		/// false) when the view model or AudioType is null.
		/// </summary>
		private static (string, bool) AudioTypeBinding1Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.AudioType;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object AudioTypeBinding1Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object AudioTypeBinding1Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.AudioType;
		}
		private static (string, bool) AudioTypeBinding2Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.AudioType;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object AudioTypeBinding2Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object AudioTypeBinding2Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.AudioType;
		}
		private static (string, bool) AudioTypeBinding3Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.AudioType;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object AudioTypeBinding3Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object AudioTypeBinding3Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.AudioType;
		}
		/// <summary>
		/// IsRental is read the same way, but its Value is a bool, so the tuple is (bool, bool).
		/// </summary>
		private static (bool, bool) IsRentalBinding1Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.IsRental;
			// The fallback here is (false, false): an IsRental object whose Value is false gives
			// (false, true), so only the second item separates "not a rental" from "no IsRental
			// object".
			return property != null ? (property.Value, true) : default((bool, bool));
		}
		private static object IsRentalBinding1Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object IsRentalBinding1Property(VodProgramDetailsViewModel viewModel)
		{
			// Returns the IsRental object itself, so whatever reads this result works with that
			// object rather than with a copy of its bool.
			return viewModel.IsRental;
		}
		/// <summary>
		/// AvailableUntil getter: its Value is read as a string, and a null AvailableUntil gives
		/// (null, false).
		/// </summary>
		private static (string, bool) AvailableUntilBinding1Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.AvailableUntil;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object AvailableUntilBinding1Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object AvailableUntilBinding1Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.AvailableUntil;
		}
		/// <summary>
		/// Second IsRental set, identical to the first; the IsRental and AvailableUntil sets
		/// alternate in this file, and the two sets for each field match.
		/// </summary>
		private static (bool, bool) IsRentalBinding2Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.IsRental;
			return property != null ? (property.Value, true) : default((bool, bool));
		}
		private static object IsRentalBinding2Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		private static object IsRentalBinding2Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.IsRental;
		}
		/// <summary>
		/// Second AvailableUntil getter, with the same null handling as the first one.
		/// </summary>
		private static (string, bool) AvailableUntilBinding2Getter(VodProgramDetailsViewModel viewModel)
		{
			var property = viewModel?.AvailableUntil;
			return property != null ? (property.Value, true) : default((string, bool));
		}
		private static object AvailableUntilBinding2Root(VodProgramDetailsViewModel viewModel)
		{
			return viewModel;
		}
		/// <summary>
		/// Ends the AvailableUntil path; like every property accessor here, it needs a non-null
		/// view model.
		/// </summary>
		private static object AvailableUntilBinding2Property(VodProgramDetailsViewModel viewModel)
		{
			return viewModel.AvailableUntil;
		}
	}
}
