/*
 * Reply to a device removal, made up of result, message and reason text, all of which may be null.
 */
namespace BrasaNo.ViewModel.Account.Models
{
    public class UnauthorizeAccountResponseModel
    {
        public string? Result { get; set; }
        public string? Message { get; set; }
        public string? Reason { get; set; }
    }
}
