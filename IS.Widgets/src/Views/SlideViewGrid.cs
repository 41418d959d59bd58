using System.Collections.Generic;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    public partial class SlideView
    {
        /*This grid is created so that we are able to capture the width of the parent
        and use it to set the width of the SlideView.
        This is important as it allowa the contents of the SlideView to set their position
        as they would normally.
        */

        class SVGrid : Layout<View>
        {
            View _View, _LeftMenu, _RightMenu;

            //The width of the parent, which we use to set the width of the SlideView
            public double ViewWidth
            {
                get { return (double)GetValue(ViewWidthProperty); }
                set { SetValue(ViewWidthProperty, value); }
            }

            /// <summary>
            /// Defaults to 0, so the View has zero width until SlideView's first measure sets it.
            /// </summary>
            public static readonly BindableProperty ViewWidthProperty = BindableProperty.Create(nameof(ViewWidth), typeof(double), typeof(SVGrid), 0.0, propertyChanged: ViewWidthPropertyChanged);

            static void ViewWidthPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
            {
                var view = (SVGrid)bindable;
                // The grid's requested width includes ViewWidth, so it must be measured again.
                view.InvalidateMeasure();
            }


            protected override void LayoutChildren(double x, double y, double width, double height)
            {
                // Running x offset; each child starts where the previous one ended.
                double counter = 0.0f;
                // Children are placed left to right in collection order, so the index each Add
                // method inserts at fixes the on-screen position.
                foreach (var child in Children)
                {
                    if (child != _View)
                    {
                        // Menus take their own requested width at full height.
                        var sizerequest = child.Measure(width, height);
                        LayoutChildIntoBoundingRegion(child, new Rectangle(counter, y, sizerequest.Request.Width, height));
                        counter += sizerequest.Request.Width;
                    }
                    else
                    {
                        // The View takes ViewWidth rather than its own request, so it fills the
                        // viewport.
                        LayoutChildIntoBoundingRegion(child, new Rectangle(counter, y, ViewWidth, height));
                        counter += ViewWidth;
                    }
                }
            }

            protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
            {
                if (_View != null && _View.IsVisible)
                {
                    var leftSizeRequest = _LeftMenu.Measure(widthConstraint, heightConstraint);
                    var rightSizeRequest = _RightMenu.Measure(widthConstraint, heightConstraint);
                    // Example: left 150, right 200 and ViewWidth 400 request a width of 750; the
                    // height is taken from the constraint.
                    return new SizeRequest(new Size(leftSizeRequest.Request.Width + rightSizeRequest.Request.Width + ViewWidth, heightConstraint));
                }
                return new SizeRequest();
            }

            public void AddLeftMenu(View menu)
            {
                _LeftMenu = menu;
                Children.Insert(0, menu);
            }

            public void AddRightMenu(View menu)
            {
                _RightMenu = menu;
                Children.Insert(2, menu);
            }

            public void AddView(View view)
            {
                _View = view;
                Children.Insert(1, view);
            }

            public void RemoveView(View view)
            {
                // Clears the tracked View whichever view is passed.
                _View = null;
                Children.Remove(view);
            }
        }
    }
}
