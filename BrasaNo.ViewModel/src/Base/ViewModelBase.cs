/*
 * Base for view models that turn slices of the application store into read-only reactive
 * properties. Each property recomputes when its projected values change. Capability flags combine
 * platform services resolved through DependencyService with minimum package versions checked by
 * AccountState.HasPackage. Every subscription goes into Disposables, so Dispose must be called to
 * stop them.
 */
using RaltaTix.Redux;
using IS.AppBases.VM;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Weather;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Xamarin.Forms;

namespace BrasaNo.ViewModel.Base
{
	public abstract class ViewModelBase : NotifyPropertyChangedBase, IReduxVM<AppState>
	{
		public IStore<AppState> Store { get; }
		public CompositeDisposable Disposables { get; } = new CompositeDisposable();

		protected ViewModelBase(IStore<AppState> store)
		{
			Store = store;


			// Seeded with 0 as its initial value.
			ServiceAreaId = Store
				.Project(i => i.AccountState.ServiceAreaInfo.Id)
				.ToReadOnlyReactivePropertySlim(0u)
				.AddTo(Disposables);

			ServiceAreaGuid = Store
				.Project(i => i.AccountState.ServiceAreaInfo.Guid)
				.ToReadOnlyReactivePropertySlim()
				.AddTo(Disposables);

			ServiceReferenceNumber = Store
				.Project(i => i.AccountState.ServiceReference)
				.ToReadOnlyReactivePropertySlim()
				.AddTo(Disposables);

			// CombineLatest emits only after both projections have produced a value; the result is
			// null when no box has the selected Id.
			SetTopBox = Observable.CombineLatest(
					Store.Project(i => i.SetTopBoxState.SetTopBoxes),
					Store.Project(i => i.SetTopBoxState.SelectedSetTopBoxId),
					(setTopBoxes, selectedId) => setTopBoxes.FirstOrDefault(i => i.Id == selectedId))
				.ToReadOnlyReactiveProperty()
				.AddTo(Disposables);

			// Falls back to StbState.Uninitialized when no box is selected or Statuses has no
			// entry for its Id.
			SetTopBoxState = SetTopBox
				.CombineLatest(
					Store.Project(i => i.SetTopBoxState.Statuses),
					(selectedSetTopBox, statuses) =>
					{
						if (selectedSetTopBox != null && statuses.TryGetValue(selectedSetTopBox.Id, out var status))
						{
							return status.State;
						}
						return StbState.Uninitialized;
					})
				.ToReadOnlyReactivePropertySlim()
				.AddTo(Disposables);

			// Requires the platform casting service plus iptvbase 22.1.0 or later and hls-packager
			// 6.5.88 or later. DependencyService.Get runs again on every account change.
			CanCast = Store.Project(i => i.AccountState)
								.Select(i => DependencyService.Get<ICasting>().CastingAvailable() &&
								i.HasPackage("innovative-iptvbase", new Version(22, 1, 0)) &&
								i.HasPackage("innovative-hls-packager", new Version(6, 5, 88))).ToReadOnlyReactiveProperty().AddTo(Disposables);

			PipAllowed = Store.Project(i => i.AccountState)
			.Select(i => DependencyService.Get<IPictureInPicture>().PictureInPictureAvailable()
				&& i.HasPackage("innovative-iptvbase", new Version(22, 1, 0))).ToReadOnlyReactiveProperty()
				.AddTo(Disposables);

			// Needs iptvbase 22.1.0 or later, any weather package version and loaded weather data.
			SupportWeather = Store.Project(i => i.AccountState)
				.CombineLatest(Store.Project(i => i.WeatherAppState), (accountState, weatherState) => accountState != null
					&& accountState.HasPackage("innovative-iptvbase", new Version(22, 1, 0))
					&& accountState.HasPackage("innovative-weather")
					&& weatherState.AllWeatherData != null)
				.ToReadOnlyReactiveProperty()
				.AddTo(Disposables);

			// Empty text when weather is unsupported or the data is null; otherwise the data's
			// temperature.
			WeatherText = SupportWeather
				.CombineLatest(Store.Project(i => i.WeatherAppState.AllWeatherData),
				(supportWeather, weatherData) =>
				{
					if (supportWeather == false || weatherData == null)
					{
						return "";
					}
					return weatherData.GetTemperature();
				}).ToReadOnlyReactiveProperty()
				.AddTo(Disposables);

			// Null image in the same cases; otherwise the image is loaded from the file the
			// weather data names.
			WeatherImage = SupportWeather
				.CombineLatest(Store.Project(i => i.WeatherAppState.AllWeatherData),
				(supportWeather, weatherData) =>
				{
					ImageSource img = null;
					if (supportWeather && weatherData != null)
					{
						img = ImageSource.FromFile(weatherData.Image);
					}
					return img;
				}).ToReadOnlyReactiveProperty()
				.AddTo(Disposables);
		}

		protected IReadOnlyReactiveProperty<uint> ServiceAreaId { get; }
		protected IReadOnlyReactiveProperty<Guid> ServiceAreaGuid { get; }
		protected IReadOnlyReactiveProperty<string> ServiceReferenceNumber { get; }
		public IReadOnlyReactiveProperty<SetTopBox> SetTopBox { get; }
		public IReadOnlyReactiveProperty<StbState> SetTopBoxState { get; }
		public IReadOnlyReactiveProperty<bool> CanCast { get; }
		public IReadOnlyReactiveProperty<bool> PipAllowed { get; }
		public IReadOnlyReactiveProperty<bool> SupportWeather { get; }
		public IReadOnlyReactiveProperty<ImageSource> WeatherImage { get; }
		public IReadOnlyReactiveProperty<string> WeatherText { get; }


		/// <summary>
		/// Overrides that skip this base call leave every subscription running.
		/// </summary>
		public virtual void Dispose()
		{
			Disposables.Dispose();
		}
	}
}
