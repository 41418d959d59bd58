/*
 * Base class that raises PropertyChanged. RaisePropertyChanged takes the name explicitly and goes
 * through the virtual OnPropertyChanged, so an override sees both paths.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace IS.ErrorHandling
{
	public abstract class NotifyPropertyChanged : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		protected void RaisePropertyChanged(string propertyName) => OnPropertyChanged(propertyName);
	}
}
