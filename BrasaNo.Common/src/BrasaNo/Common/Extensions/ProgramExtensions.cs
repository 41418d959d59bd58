using BrasaNo.Common.Interfaces;

namespace BrasaNo.Common.Extensions
{
    public static class ProgramExtensions
    {
        /// <summary>
        /// True for no program or a placeholder one (no title, only a time slot).
        /// </summary>
        public static bool IsNullOrEmpty(this IProgram program) => program == null || program.IsEmpty;
    }
}
