/*
 * Describes a text-entry dialog: its prompt, starting text and placeholder, flags for digit-only
 * and password input, and length limits. The maximum length defaults to int.MaxValue, and the
 * required length defaults to -1.
 */
using System.Reactive.Linq;
using BrasaNo.Common.Languages;

namespace BrasaNo.ViewModel.DialogConfigs
{
    public class EntryAlertConfig
    {
        public string Title { get; set; } = string.Empty;
        public string Message { get; set; } = string.Empty;
        public string Text { get; set; } = string.Empty;
        public bool IsDigital { get; set; }
        public bool IsPassword { get; set; }
        public string Placeholder { get; set; } = string.Empty;
        public int MaxLength { get; set; } = int.MaxValue;
        public int RequiredLength { get; set; } = -1;
    }
}
