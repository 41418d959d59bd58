/*
 * Attaches or detaches an effect on a view by a flag: true adds effectToAttach, while false
 * removes the first attached effect of the same runtime type, which need not be that instance; a
 * null view does nothing.
 */
using System.Linq;
using Xamarin.Forms;

namespace ManageBrasaNo.Effects
{
    public static class ViewEffects
    {
        public static void OnEffectAttachRequested(View view, bool shouldAttach, Effect effectToAttach)
        {
            if (view != null)
            {
                if (shouldAttach)
                {
                    view.Effects.Add(effectToAttach);
                }
                else
                {
                    var existingEffect = view.Effects.FirstOrDefault(e => e.GetType() == effectToAttach.GetType());
                    if (existingEffect != null)
                    {
                        view.Effects.Remove(existingEffect);
                    }
                }
            }
        }
    }
}
