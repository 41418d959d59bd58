/*
 * Stores a named address per subscriber, linked to accounts only by SubscriberId text.
 */
using SQLite;

namespace BrasaNo.ViewModel.Databases.BrasaNoContext.Models
{
	public class DspAddress
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public string SubscriberId { get; set; }

		public string Name { get; set; }

		public string Address { get; set; }
	}
}
