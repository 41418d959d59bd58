/*
 * Counts as connected only for full Internet access; constrained, local or no access give false.
 */
using Xamarin.Essentials;
using IS.Essentials.Interfaces;
namespace IS.Essentials
{
	public class Connectivity : IConnectivity
	{
		public bool IsConnected
		{
			get
			{
				return Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.Internet;
			}
		}
	}
}
