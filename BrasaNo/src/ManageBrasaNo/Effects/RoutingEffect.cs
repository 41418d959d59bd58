/*
 * BaseEffect lets an effect class attach itself to an element when one of its attached properties
 * changes. EffectIds builds the routing ids that tie each shared effect to its platform code under
 * one resolution group.
 */
using System.Linq;
using BrasaNo.Effects;
using Xamarin.Forms;

namespace ManageBrasaNo.Effects
{
    public abstract class BaseEffect<T> : RoutingEffect where T : RoutingEffect, new()
    {
        protected BaseEffect(string effectId) : base(effectId)
        {
            
        }

        protected static void OnEffectAttachRequested(Element element)
        {
            if (element != null)
            {
                // Matches the exact runtime type T, so repeated changes add no duplicate; a null
                // element, as from a failed cast, is ignored.
                var existingEffect = element.Effects.FirstOrDefault(e => e.GetType() == typeof(T));
                if (existingEffect == null)
                {
                    element.Effects.Add(new T());
                }
            }
        }
    }

    public static class EffectIds
    {
        public const string ResolutionGroup = "ManageBrasaNo";

        /// <summary>
        /// Each id is rebuilt on every read from the group and the class name.
        /// </summary>
        public static string TintedImage => MakeId(nameof(TintedImageEffect));
        
        public static string Accessibility => MakeId(nameof(AccessibilityEffect));

        public static string ListViewScrollsToTop => MakeId(nameof(ListViewScrollsToTopEffect));

        public static string RoundedCorners => MakeId(nameof(RoundedCornersEffect));
        
        public static string SafeAreaPadding => MakeId(nameof(SafeAreaPaddingEffect));
        
        public static string EditorShowBorder => MakeId(nameof(EditorShowBorderEffect));

        /// <summary>
        /// Ids take the form "ManageBrasaNo.TintedImageEffect": group, dot, class name.
        /// </summary>
        static string MakeId(string effectName) => $"{ResolutionGroup}.{effectName}";
    }
}
