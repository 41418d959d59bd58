/*
 * Holds an immutable user name and hashed password, which Json.NET deserializes through the marked
 * constructor.
 */
namespace BrasaNo.ViewModel.Models
{
	public class AccountCredentials
	{
		public string UserName { get; }

		public string HashedPassword { get; }

		[Newtonsoft.Json.JsonConstructor]
		public AccountCredentials(string userName, string hashedPassword)
		{
			UserName = userName;
			HashedPassword = hashedPassword;
		}
	}
}
