/*
 * Grid that asks for less room than its contents need, by scaling the size the base Grid measures
 * by fixed factors chosen per device type.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.CompositeControls
{
    public partial class SingleSelectionTemplate : Grid
    {
        public SingleSelectionTemplate()
        {
            InitializeComponent();
        }

        #region feio
        private const double HeightMultiplierPhone = 0.7;
        private const double HeightMultiplierTablet = 0.7;
        /// <summary>
        /// Height factors are equal for both device types, so only the width shrinks differently.
        /// </summary>
        private const double WidthMultiplierPhone = 0.8;
        private const double WidthMultiplierTablet = 0.5;
        #endregion

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // For example, a base request of 400x300 becomes 320x210 on a phone and 200x210 on a
            // tablet.
            var measure = base.OnMeasure(widthConstraint, heightConstraint);

            if (!ManageBrasaNo.App.IsValidTablet)
            {
                return new SizeRequest(new Size(measure.Request.Width * WidthMultiplierPhone, measure.Request.Height * HeightMultiplierPhone));
            }

            return new SizeRequest(new Size(measure.Request.Width * WidthMultiplierTablet, measure.Request.Height * HeightMultiplierTablet));
        }
    }
}
