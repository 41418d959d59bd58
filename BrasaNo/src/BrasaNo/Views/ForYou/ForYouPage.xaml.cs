/*
 * Links page events to a ForYouViewModel in the binding context. Appearing sets Visible and
 * reloads data with force set; disappearing clears Visible. A failed image load switches matching
 * items to their fallback URL, and a tap passes the bound item to the view model's command. Every
 * handler does nothing if the binding context is another type, and logs any exception instead of
 * letting it escape.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrasaNo.Base;
using BrasaNo.ViewModel.ForYou;
using FFImageLoading.Forms;

namespace BrasaNo.Views.ForYou
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForYouPage : BrasaNoBasePage
    {
        public ForYouPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The handler is async void, so the try block is the only place an exception from the
        /// awaited load is caught.
        /// </summary>
        async void ForYou_Appearing(object sender, EventArgs e)
        {
            try
            {
                if (BindingContext is ForYouViewModel viewModel)
                {
                    viewModel.Visible = true;

                    await viewModel.GetForYouData(force: true);
                }
            }
            catch (Exception err)
            {
                Common.Logger.Output.WriteLine("For You Setup Failure: {0}", err.Message);
            }
        }

        void ForYou_Disappearing(object sender, EventArgs e)
        {
            try
            {
                if (BindingContext is ForYouViewModel viewModel)
                {
                    viewModel.Visible = false;
                }
            }
            catch (Exception err)
            {
                Common.Logger.Output.WriteLine("For You Setup Failure: {0}", err.Message);
            }
        }

        void CachedImage_Error(object sender, CachedImageEvents.ErrorEventArgs e)
        {
            try
            {
                var cachedImage = sender as CachedImage;
                // Only URI sources are handled, matched by comparing the absolute URI string with
                // each item's ImageUrl.
                if(cachedImage.Source is UriImageSource cachedSource)
                {
                    if(BindingContext is ForYouViewModel viewModel)
                    {
                        foreach(var collection in viewModel.Data ?? new System.Collections.ObjectModel.ObservableCollection<ForYouCollection>())
                        {
                            // Items with no ErrorImageUrl are skipped, so each item is swapped
                            // once: ImageUrl A with ErrorImageUrl B becomes ImageUrl B with
                            // ErrorImageUrl null, and a later failure of B matches nothing.
                            foreach (var item in collection.Items?.Where(i => i.ImageUrl == cachedSource.Uri.AbsoluteUri && i.ErrorImageUrl != null) ?? new System.Collections.ObjectModel.ObservableCollection<ForYouItem>())
                            {
                                item.ImageUrl = item.ErrorImageUrl;
                                item.ErrorImageUrl = null;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Common.Logger.Output.WriteLine("For You Cached Image Fix Failure: {0}", err.Message);
            }
        }

        void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            try
            {
                // A Parameter that is not a ForYouItem becomes null and the tap is ignored.
                var item = (e as TappedEventArgs).Parameter as ForYouItem;
                if(item != null)
                {
                    if(BindingContext is ForYouViewModel viewModel)
                        viewModel.ItemTappedCommand.Execute(item);
                }
            }
            catch (Exception err)
            {
                Common.Logger.Output.WriteLine("For You Item Tapped Failure: {0}", err.Message);
            }
        }
    }
}
