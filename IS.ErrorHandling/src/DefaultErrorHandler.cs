/*
 * Keeps one shared handler, created when the class is first used and reachable only through
 * GetInstance; setting ErrorContainer stores the value, then calls RaisePropertyChanged with its
 * name.
 */
using IS.ErrorHandling.Interfaces;

namespace IS.ErrorHandling
{
	public class DefaultErrorHandler : NotifyPropertyChanged, IErrorHandler
	{
		private static readonly DefaultErrorHandler s_Instance = new DefaultErrorHandler();
		private IErrorContainer _ErrorContainer;

		private DefaultErrorHandler()
		{
		}

		public IErrorContainer ErrorContainer
		{
			get { return _ErrorContainer; }
			set
			{
				_ErrorContainer = value;
				RaisePropertyChanged(nameof(ErrorContainer));
			}
		}

		public static DefaultErrorHandler GetInstance()
		{
			return s_Instance;
		}
	}
}
