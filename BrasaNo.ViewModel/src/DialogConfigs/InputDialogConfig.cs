/*
 * Input dialog settings that extend the shared alert texts with length limits, password and
 * digit-only flags, and optional starting input and placeholder, either of which may be null.
 */
using BrasaNo.Common.Languages;

namespace BrasaNo.ViewModel.DialogConfigs
{
    public class InputDialogConfig : AlertConfigBase
    {
        public int MaxLength { get; set; } = int.MaxValue;
        public int RequiredLength { get; set; } = -1;
        public bool IsPassword { get; set; }
        public bool IsDigital { get; set; }
        public string? Input { get; set; }
        public string? Placeholder { get; set; }
    }
}
