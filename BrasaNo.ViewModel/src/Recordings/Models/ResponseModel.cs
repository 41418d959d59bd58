/*
 * Base for command replies: success means the error text is null or empty.
 */
namespace BrasaNo.ViewModel.Recordings.Models
{
    public class ResponseModel
    {
        public string Error { get; }
        public bool Success => string.IsNullOrEmpty(Error);

        public ResponseModel(string error)
        {
            Error = error;
        }
    }
}
