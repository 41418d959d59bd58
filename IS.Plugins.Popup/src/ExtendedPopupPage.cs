/*
 * Sizes and centers the popup's content as a fraction of the area it is laid out in, and fades it
 * in and out when the animation helper allows it. Three clamped bindable percentages feed
 * LayoutChildren: the per-axis MaxWidthPercent and MaxHeightPercent when either has been assigned,
 * otherwise MaximumScreenPercentage, which is read as a fraction of area.
 */
using System;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using IS.AnimationUtilities;

namespace IS.Plugins.Popup
{
	public class ExtendedPopupPage : PopupPage
	{
		/// <summary>
		/// Read as a fraction of area, so each side uses its square root.
		/// </summary>
		const double DefaultScreenPercentage = 0.8;

		[Obsolete("MaximumScreenPercentage has been replaced by the MaxWidthPercent and MaxHeightPercent properties.")]
		public double MaximumScreenPercentage
		{
			get { return (double)GetValue(MaximumScreenPercentageProperty); }
			set { SetValue(MaximumScreenPercentageProperty, value); }
		}

		public double MaxWidthPercent
		{
			get { return (double)GetValue(MaxWidthPercentProperty); }
			set { SetValue(MaxWidthPercentProperty, value); }
		}

		public double MaxHeightPercent
		{
			get { return (double)GetValue(MaxHeightPercentProperty); }
			set { SetValue(MaxHeightPercentProperty, value); }
		}

		[Obsolete("MaximumScreenPercentage has been replaced by the MaxWidthPercent and MaxHeightPercent properties.")]
		public static readonly BindableProperty MaximumScreenPercentageProperty =
			BindableProperty.Create(nameof(MaximumScreenPercentage), typeof(double), typeof(ExtendedPopupPage), DefaultScreenPercentage,
									defaultBindingMode: BindingMode.TwoWay, coerceValue: CoercePercentageValue);

		/// <summary>
		/// The -1 default marks the value as unassigned, and coercion clamps any assigned value to
		/// 0.25 or more, so an assigned value never equals it.
		/// </summary>
		public static readonly BindableProperty MaxWidthPercentProperty =
			BindableProperty.Create(nameof(MaxWidthPercent), typeof(double), typeof(ExtendedPopupPage), -1.0,
									defaultBindingMode: BindingMode.TwoWay, coerceValue: CoercePercentageValue);

		public static readonly BindableProperty MaxHeightPercentProperty =
			BindableProperty.Create(nameof(MaxHeightPercent), typeof(double), typeof(ExtendedPopupPage), -1.0,
									defaultBindingMode: BindingMode.TwoWay, coerceValue: CoercePercentageValue);

		public ExtendedPopupPage ()
		{
			// When animation is disallowed, Animation is cleared so the popup shows and hides with
			// no transition.
			if ( CrossAnimationHelper.ShouldAnimate() )
			{
				Animation = new FadeAnimation()
				{
					DurationIn = 250,
					DurationOut = 250,
					HasBackgroundAnimation = true
				};
			}
			else
			{
				Animation = null;
			}
		}

		protected override void LayoutChildren ( double x, double y, double width, double height )
		{
			double widthPercent, heightPercent;
			// Any difference from the -1 default means the property was assigned.
			bool isWidthPercentSet = Math.Abs(MaxWidthPercent - (double)MaxWidthPercentProperty.DefaultValue) > 0;
			bool isHeightPercentSet = Math.Abs(MaxHeightPercent - (double)MaxHeightPercentProperty.DefaultValue) > 0;

			if ( isWidthPercentSet || isHeightPercentSet )
			{
				// An axis that was not assigned falls back to the square root of the constant
				// default, not to MaximumScreenPercentage.
				widthPercent = isWidthPercentSet ? MaxWidthPercent : Math.Sqrt(DefaultScreenPercentage);
				heightPercent = isHeightPercentSet ? MaxHeightPercent : Math.Sqrt(DefaultScreenPercentage);
			}
			else
			{
				// For example, 0.8 gives about 0.894 per side, so a 400 by 800 area yields about
				// 358 by 716, covering 80 percent of it.
				widthPercent = Math.Sqrt(MaximumScreenPercentage);
				heightPercent = widthPercent;
			}

			double popupWidth = width * widthPercent,
				popupHeight = height * heightPercent;

			// Half the leftover space goes on each side to center the content; 400 wide leaves
			// about 21 per side.
			double xOffset = x + ( width - popupWidth ) / 2,
				yOffset = y + ( height - popupHeight ) / 2;

			base.LayoutChildren(xOffset, yOffset,
						   popupWidth, popupHeight);
		}

		static object CoercePercentageValue ( BindableObject bindable, object value )
		{
			// Clamps any assigned value into 0.25 to 1.0, so 1.5 becomes 1.0 and 0.1 becomes 0.25.
			return Math.Max ( 0.25, Math.Min ( (double)value, 1.0 ) );
		}
	}
}
