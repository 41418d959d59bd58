/*
 * Turns navigation requests keyed by view-model types into Xamarin.Forms page operations. A
 * view-model type is mapped to a page type either through the registered delegates or through name
 * patterns searched in an assembly, and pages are built through Factory with a fresh view model as
 * BindingContext. Root pages (navigation, master-detail and tabbed) are kept in static
 * dictionaries keyed by view-model type. Each request looks up its root there and dispatches on
 * the kind of page found, and when no page is found it treats the root as a message type for the
 * modal or popup stacks. UI work is queued onto the main thread, and pages leaving the screen go
 * through RecursivelyDisposePage, which disposes their view models and drops their cache entries.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using RaltaTix.Redux.Navigation;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using PopupPage = Rg.Plugins.Popup.Pages.PopupPage;
using NavigationPage = Xamarin.Forms.NavigationPage;

namespace IS.Redux.Forms.Navigation
{
    /// <summary>
    /// Holds one navigator's configuration, but the page caches below are static, so every instance
    /// reads and clears the same pages and the same type mappings.
    /// </summary>
    public class FormsReduxNavigator : IFormsReduxNavigator
    {
        /// <summary>
        /// Format pattern whose {0} receives the view-model name with "ViewModel" removed:
        /// "LoginViewModel" becomes "Login", which becomes "LoginPage".
        /// </summary>
        public const string DefaultMapping = "{0}Page";
        /// <summary>
        /// The popup plugin's shared instance; pushes, pops and removals of popups all go through
        /// it.
        /// </summary>
        public Rg.Plugins.Popup.Contracts.IPopupNavigation PopupNavigation { get; }

        /// <summary>
        /// Each construction subscribes handlers to the shared popup instance. Null delegates and
        /// an empty mapping list are replaced here, so the lookups further down can use them
        /// without checks.
        /// </summary>
        public FormsReduxNavigator(ObjectFactory factory,
            Assembly formsAssembly,
            Assembly viewModelAssembly,
            GetPageType getRegisteredPageType,
            GetViewModelType getRegisteredViewModelType,
            Lst<string> viewModelToPageMappings)
        {
            PopupNavigation = Rg.Plugins.Popup.Services.PopupNavigation.Instance;
            // Disposes the view model of each popped popup; the Pushed handler does nothing.
            PopupNavigation.Popped += OnPopupNavFinishedPop;
            PopupNavigation.Pushed += OnPopupNavFinished;
            Factory = factory;
            FormsAssembly = formsAssembly;
            ViewModelAssembly = viewModelAssembly;
            // A delegate that returns null makes GetViewType and GetViewModelType fall through to
            // the naming convention.
            GetRegisteredPageType = getRegisteredPageType ?? (type => null);
            GetRegisteredViewModelType = getRegisteredViewModelType ?? (type => null);
            // Mappings are tried in list order, and the first one that matches a type name wins.
            ViewModelToPageMappings = viewModelToPageMappings.Any() ? viewModelToPageMappings : Prelude.List(DefaultMapping);
        }

        /// <summary>
        /// Creates both pages and view models from a Type; GetView casts the page result to Page.
        /// </summary>
        public ObjectFactory Factory { get; }
        public Assembly FormsAssembly { get; }
        public Assembly ViewModelAssembly { get; }
        public GetPageType GetRegisteredPageType { get; }
        public GetViewModelType GetRegisteredViewModelType { get; }
        public Lst<string> ViewModelToPageMappings { get; }

        /// <summary>
        /// Memoizes GetViewType per view-model type, including a null result. Because it is static,
        /// a result worked out with one navigator's registrations and mappings is reused by all
        /// instances.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, Type> _VMToPageType = new ConcurrentDictionary<Type, Type>();
        /// <summary>
        /// Memoizes GetViewModelType per page type in the same way, nulls included.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, Type> _PageToVMType = new ConcurrentDictionary<Type, Type>();
        /// <summary>
        /// Navigation pages keyed by the view-model type that requests use as their root.
        /// GetCachedPage checks this dictionary first, so a type that is also present in the other
        /// two resolves as a navigation page.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, NavigationPage> _ViewModelToNavigationPage = new ConcurrentDictionary<Type, NavigationPage>();
        /// <summary>
        /// Master-detail roots keyed by view-model type; only these roots accept SetCurrent.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, MasterDetailPage> _ViewModelToMasterDetailPage = new ConcurrentDictionary<Type, MasterDetailPage>();
        /// <summary>
        /// Tabbed roots keyed by their own BindingContext type; SetupTabbedPageChildren is what
        /// registers them.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, TabbedPage> _ViewModelToTabbedPage = new ConcurrentDictionary<Type, TabbedPage>();

        /// <summary>
        /// Tears down every modal, the current main page and every cached root, then builds a new
        /// main page from the kind of page that root maps to.
        /// </summary>
        public void SetAppRoot(Type root)
        {
            Run(() =>
            {
                // Modals belong to the current main page and are disposed before it is replaced.
                foreach (var page in Application.Current.MainPage.Navigation.ModalStack)
                {
                    RecursivelyDisposePage(page);
                }
                RecursivelyDisposePage(Application.Current.MainPage);
                // Cached roots may no longer be in the visible tree, for example tabs that were
                // removed, so they are disposed here on their own.
                foreach (var navigationPage in _ViewModelToNavigationPage)
                {
                    RecursivelyDisposePage(navigationPage.Value);
                }
                foreach (var masterDetailPage in _ViewModelToMasterDetailPage)
                {
                    RecursivelyDisposePage(masterDetailPage.Value);
                }
                foreach (var tabbedPage in _ViewModelToTabbedPage)
                {
                    RecursivelyDisposePage(tabbedPage.Value);
                }
                // Clearing after disposal removes entries that disposal could not find by
                // BindingContext type, so no stale root survives into the new tree.
                _ViewModelToNavigationPage.Clear();
                _ViewModelToMasterDetailPage.Clear();
                _ViewModelToTabbedPage.Clear();
                var viewType = GetViewType(root);
                // A content page is wrapped by GetOrAddNavigationPage and cached under root, so
                // later push messages that use the same root land on the main stack. A page type
                // that is itself a NavigationPage is used without wrapping.
                if (typeof(ContentPage).IsAssignableFrom(viewType) || typeof(NavigationPage).IsAssignableFrom(viewType))
                {
                    Application.Current.MainPage = GetOrAddNavigationPage(root);
                }
                else if (typeof(MasterDetailPage).IsAssignableFrom(viewType))
                {
                    // The page as built keeps the Detail it declares itself; the branches below
                    // bind that Detail and register it.
                    var page = (MasterDetailPage) GetView(root);
                    var detail = page.Detail;
                    if (detail is TabbedPage tabbedPage)
                    {
                        // Rebuilds the tabs and caches the tabbed detail under its view-model
                        // type.
                        SetupTabbedPageChildren(tabbedPage);
                    }
                    else if (detail is NavigationPage navigationPage)
                    {
                        // The navigation page subclass is tried first. If it has no view model,
                        // the root page's view model is bound instead, and the stack is cached
                        // under whichever type was found so that pushes addressed to it go into
                        // the detail.
                        var type = GetViewModelType(navigationPage.GetType());
                        if (type == null)
                        {
                            type = GetViewModelType(navigationPage.RootPage.GetType());
                            if (type == null) throw new ArgumentException("Could not create ViewModels for MasterDetailPage Detail");
                            navigationPage.RootPage.BindingContext = Factory(type);
                        }
                        else
                        {
                            navigationPage.BindingContext = Factory(type);
                        }
                        // Registering the events makes pops and removals on this stack dispose the
                        // pages that leave it.
                        RegisterEvents(navigationPage);
                        _ViewModelToNavigationPage[type] = navigationPage;
                    }
                    // Caching under root lets SetCurrent and Reset with this root reach the page
                    // and change its Detail.
                    _ViewModelToMasterDetailPage[root] = page;
                    Application.Current.MainPage = page;
                }
                else if (typeof(TabbedPage).IsAssignableFrom(viewType))
                {
                    // GetView has already run SetupTabbedPageChildren, which cached this page
                    // under its view-model type.
                    Application.Current.MainPage = GetView(root);
                }
                else
                {
                    // The exception is thrown inside the queued main-thread action, not returned
                    // to the caller of SetAppRoot.
                    throw new ArgumentException("No recognized way of handling this class of page: Class " + viewType.FullName);
                }
            });
        }

        /// <summary>
        /// Chooses what is shown under an existing root. A master-detail root gets its Detail
        /// swapped, a tabbed root gets a matching tab selected, a navigation root is rejected, and
        /// a root that is not cached is ignored.
        /// </summary>
        public void SetCurrent(Type root, Type viewModel)
        {
            Run(() =>
            {
                var cache = GetCachedPage(root);
                // Each case returns an Action, and the trailing () runs the chosen one at once.
                cache.Match<Action>(
                    navigationPage =>
                    {
                        return () =>
                        {
                            throw new ArgumentException("Invalid Root. " + root.Name + " maps to a navigation page. Just use a push or push modal navigation message instead.");
                        };
                    },
                    masterDetailPage =>
                    {
                        return () =>
                        {
                            // The navigation page is created only once per view model, so
                            // switching back to an earlier detail restores its stack.
                            var navigationPage = GetOrAddNavigationPage(viewModel);
                            // The cached navigation page may still be parented by another page;
                            // clearing Parent lets it become this Detail.
                            navigationPage.Parent = null;
                            masterDetailPage.Detail = navigationPage;
                        };
                    },
                    tabbedPage =>
                    {
                        return () =>
                        {
                            // Navigation tabs are compared by the view model of their top page,
                            // other tabs by their own view model. When nothing matches, the
                            // selected tab stays as it is.
                            var page = tabbedPage.Children.FirstOrDefault(child =>
                            {
                                if (child is NavigationPage navigationPage)
                                {
                                    return navigationPage.CurrentPage.BindingContext.GetType() == viewModel;
                                }

                                return child.BindingContext.GetType() == viewModel;
                            });
                            if (page != null)
                            {
                                tabbedPage.CurrentPage = page;
                            }
                        };
                    },
                    none => () =>
                    {

                    })();
            });
        }

        /// <summary>
        /// Pushes a new page for viewModel onto the place that root names. With safePush, the push
        /// is skipped when the top page already shows that view model or, for tabs, when such a tab
        /// already exists.
        /// </summary>
        public Task PushAsync(Type root, Type viewModel, bool safePush = true)
        {
            return RunAsync(async () =>
            {
                // The page and its view model are created before dispatch, even in cases that then
                // skip the push or reject it.
                var page = GetView(viewModel);
                var cache = GetCachedPage(root);
                await cache.Match<Task>(
                    navigationPage =>
                    {
                        return RunAsync(async () =>
                        {
                            if (page is TabbedPage pushedTabbedPage)
                            {
                                SetupTabbedPageChildren(pushedTabbedPage);
                            }

                            if (page is ContentPage || page is TabbedPage)
                            {
                                // Normal is built bottom to top, so Peek gives the top page's
                                // view-model type. With a stack of Home then Detail view models,
                                // pushing DetailViewModel with safePush does nothing.
                                if (!(safePush && GetCurrentState(root).Normal.Peek() == viewModel))
                                {
                                    await navigationPage.PushAsync(page);
                                }
                            }
                            else
                            {
                                // Navigation and master-detail pages cannot be nested in a
                                // navigation stack and are rejected.
                                throw new ArgumentException($"Page of type {page.GetType()} is not allowed to be pushed into a navigation stack.");
                            }
                        });
                    },
                    masterDetailPage =>
                    {
                        return RunAsync(() =>
                        {
                            throw new ArgumentException("Invalid Root. " + root.Name + " maps to a master detail page.");
                        });
                    },
                    tabbedPage =>
                    {
                        return RunAsync(() =>
                        {
                            // Unlike SetCurrent, this check compares a navigation tab's root page,
                            // so a tab whose stack has grown still counts as existing.
                            if (safePush)
                            {
                                var existingTab = tabbedPage.Children.FirstOrDefault(child =>
                                {
                                    if (child is NavigationPage navigationPage)
                                    {
                                        return navigationPage.RootPage.BindingContext.GetType() == viewModel;
                                    }

                                    return child.BindingContext.GetType() == viewModel;
                                });
                                if (existingTab != null)
                                {
                                    return Task.CompletedTask;
                                }
                            }

                            // The page kinds below are checked separately; a page of any other
                            // kind is not added.
                            if (page is ContentPage contentPage)
                            {
                                tabbedPage.Children.Add(contentPage);
                            }
                            // The newly built navigation page is used only to find its current
                            // page's view model. The tab added is the cached stack for that view
                            // model, titled from its root page and given the icon of its current
                            // page.
                            if (page is NavigationPage pushedNavigationPage)
                            {
                                var type = GetViewModelType(pushedNavigationPage.CurrentPage.GetType());
                                var newNavigationPage = GetOrAddNavigationPage(type);
                                newNavigationPage.Title = newNavigationPage.RootPage.Title;
                                newNavigationPage.Icon = newNavigationPage.CurrentPage.Icon;
                                tabbedPage.Children.Add(newNavigationPage);
                            }
                            // A master-detail page is added only when its Detail is a
                            // NavigationPage. It is cached under viewModel so that later requests
                            // using that root can reach it.
                            if (page is MasterDetailPage masterDetailPage)
                            {
                                //Note: MasterDetailPages always get instantiated
                                if (masterDetailPage.Detail is NavigationPage detailNavigationPage)
                                {
                                    var type = GetViewModelType(detailNavigationPage.CurrentPage.GetType());
                                    var newNavigationPage = GetOrAddNavigationPage(type);
                                    newNavigationPage.Parent = null;
                                    masterDetailPage.Detail = newNavigationPage;
                                    _ViewModelToMasterDetailPage[viewModel] = masterDetailPage;
                                    tabbedPage.Children.Add(masterDetailPage);
                                }
                            }
                            return Task.CompletedTask;
                        });
                    },
                    none => RunAsync(() =>
                    {
                        // With no cached page, root is a message type. PushModalMsg pushes onto
                        // the main page's modal stack unless the top modal already has this view
                        // model.
                        if (root == typeof(PushModalMsg))
                        {
                            if (!(safePush && Application.Current.MainPage.Navigation.ModalStack.LastOrDefault()?.BindingContext.GetType() == viewModel))
                            {
                                return Application.Current.MainPage.Navigation.PushModalAsync(page);
                            }
                        }

                        if (root == typeof(PushPopupMsg))
                        {
                            // Only PopupPage instances can go on the popup stack; other pages are
                            // dropped without an error.
                            if (page is PopupPage popupPage)
                            {
                                if (!(safePush && PopupNavigation.PopupStack.LastOrDefault()?.BindingContext.GetType() == viewModel))
                                {
                                    return PopupNavigation.PushAsync(popupPage);
                                }
                            }
                        }

                        return Task.CompletedTask;
                    }));
            });
        }

        /// <summary>
        /// Pops one level from the place that root names, disposing what leaves.
        /// </summary>
        public Task PopAsync(Type root)
        {
            return RunAsync(async () =>
            {
                var cache = GetCachedPage(root);
                await cache.Match<Task>(
                    navigationPage =>
                    {
                        return RunAsync(async () =>
                        {
                            // The Popped event registered on this stack disposes the page removed
                            // from it.
                            await navigationPage.PopAsync();
                        });
                    },
                    masterDetailPage =>
                    {
                        return RunAsync(() =>
                        {
                            throw new ArgumentException("Invalid Root. " + root.Name + " maps to a master detail page.");
                        });
                    },
                    tabbedPage =>
                    {
                        return RunAsync(() =>
                        {
                            // With no tabs, lastPage is null and RecursivelyDisposePage matches no
                            // case for it.
                            var lastPage = tabbedPage.Children.LastOrDefault();
                            RecursivelyDisposePage(lastPage);
                            tabbedPage.Children.Remove(lastPage);
                            return Task.CompletedTask;
                        });
                    },
                    none => RunAsync(async () =>
                    {
                        if (root == typeof(PopModalMsg))
                        {
                            // The modal stack has no handlers registered, so its top page is
                            // disposed here before it is popped.
                            var page = Application.Current.MainPage.Navigation.ModalStack.LastOrDefault();
                            RecursivelyDisposePage(page);
                            await Application.Current.MainPage.Navigation.PopModalAsync();
                        }

                        if (root == typeof(PopPopupMsg))
                        {
                            // The check avoids a pop on an empty stack; OnPopupNavFinishedPop
                            // disposes the view model of the popped popup.
                            if (PopupNavigation.PopupStack.Any())
                            {
                                await PopupNavigation.PopAsync();
                            }
                        }
                    }));
            });
        }

        /// <summary>
        /// Removes the page for viewModel from a navigation stack, a tab set, or the popup stack
        /// when root is RemovePopupMsg.
        /// </summary>
        public void RemovePage(Type root, Type viewModel)
        {
            Run(() =>
            {
                var cache = GetCachedPage(root);
                cache.Match<Action>(
                    navigationPage =>
                    {
                        return () =>
                        {
                            var pageType = GetViewType(viewModel);
                            // Matches on the mapped page type and takes the lowest such page in
                            // the stack. If none exists, nothing changes.
                            var page = navigationPage.Navigation.NavigationStack.FirstOrDefault(i => i.GetType() == pageType);
                            if (page == null) return;
                            navigationPage.Navigation.RemovePage(page);
                            RecursivelyDisposePage(page);
                        };
                    },
                    masterDetailPage =>
                    {
                        return () =>
                        {
                            throw new ArgumentException("Invalid Root. " + root.Name + " maps to a master detail page.");
                        };
                    },
                    tabbedPage =>
                    {
                        return () =>
                        {
                            // This builds a full page and view model only so that its kind can be
                            // checked; the page itself is not added anywhere.
                            var viewForViewModel = GetView(viewModel);

                            // A cached navigation page for viewModel means its tab is a
                            // NavigationPage, so tabs are matched by the view model of their top
                            // page.
                            if (_ViewModelToNavigationPage.ContainsKey(viewModel))
                            {
                                var page = tabbedPage.Children.FirstOrDefault(child =>
                                {
                                    return child is NavigationPage navigationPage && navigationPage.CurrentPage.BindingContext.GetType() == viewModel;
                                });
                                if (page == null) return;
                                tabbedPage.Children.Remove(page);
                                RecursivelyDisposePage(page);
                            }
                            else if (viewForViewModel is MasterDetailPage || viewForViewModel is ContentPage)
                            {
                                // Content and master-detail tabs are matched by their own view
                                // model.
                                var page = tabbedPage.Children.FirstOrDefault(i => i.BindingContext.GetType() == viewModel);
                                if (page == null) return;
                                tabbedPage.Children.Remove(page);
                                RecursivelyDisposePage(page);
                            }
                        };
                    },
                    none => () =>
                    {
                        if (root == typeof(RemovePopupMsg))
                        {
                            var pageType = GetViewType(viewModel);
                            // The popup is found by the page type mapped from viewModel, so the
                            // first popup of that type is removed.
                            var page = PopupNavigation.PopupStack.FirstOrDefault(i => i.GetType() == pageType);
                            if (page == null) return;
                            PopupNavigation.RemovePageAsync(page);
                        }
                    })();
            });
        }

        /// <summary>
        /// Builds a page for viewModel and inserts it below a page of before's type. Only
        /// navigation roots accept this; unknown roots are ignored.
        /// </summary>
        public void InsertBefore(Type root, Type before, Type viewModel)
        {
            Run(() =>
            {
                var cache = GetCachedPage(root);
                cache.Match<Action>(
                    navigationPage =>
                    {
                        return () =>
                        {
                            var page = GetView(viewModel);
                            if (page is TabbedPage tabbedPage)
                            {
                                SetupTabbedPageChildren(tabbedPage);
                            }

                            var beforePageType = GetViewType(before);
                            // NavigationStack lists the root first, so reversing it picks the
                            // topmost match. With a stack of A, B, A, inserting before A puts the
                            // new page between B and the top A.
                            var beforePage = navigationPage.Navigation.NavigationStack.Reverse().ToList()
                                .FirstOrDefault(i => i.GetType() == beforePageType);
                            // Without a matching page, the new page and its view model are
                            // discarded.
                            if (beforePage == null) return;
                            navigationPage.Navigation.InsertPageBefore(page, beforePage);
                        };
                    },
                    masterDetailPage =>
                    {
                        return () =>
                        {
                            throw new ArgumentException("Invalid Root. " + root.Name + " maps to a master detail page.");
                        };
                    },
                    tabbedPage =>
                    {
                        return () =>
                        {
                            throw new ArgumentException("Invalid Root. " + root.Name + " maps to a tabbed page.");
                        };
                    },
                    none => () =>
                    {

                    })();
            });
        }

        /// <summary>
        /// Returns root to its starting state: a navigation stack down to its root page, a
        /// master-detail Detail to its first page, or a tabbed page to no tabs.
        /// </summary>
        public Task Reset(Type root)
        {
            return RunAsync(() =>
            {
                var cache = GetCachedPage(root);
                return cache.Match(
                    navigationPage =>
                    {
                        return RunAsync(() =>
                        {
                            // Index 0 is the root page and is kept; every page above it is
                            // disposed before the pop.
                            foreach (var page in navigationPage.Navigation.NavigationStack.ToList().GetRange(1, navigationPage.Navigation.NavigationStack.Count - 1))
                            {
                                RecursivelyDisposePage(page);
                            }
                            return navigationPage.PopToRootAsync();
                        });
                    },
                    masterDetailPage =>
                    {
                        return RunAsync(async () =>
                        {
                            if (masterDetailPage.Detail is NavigationPage navigationPage)
                            {
                                // The root page's view-model type is read first because it is
                                // needed after the stack has been popped.
                                var type = navigationPage.RootPage.BindingContext.GetType();
                                var pages = navigationPage.Navigation.NavigationStack.ToList().GetRange(1,
                                    navigationPage.Navigation.NavigationStack.Count - 1);
                                foreach (var page in pages)
                                {
                                    RecursivelyDisposePage(page);
                                }
                                await navigationPage.PopToRootAsync();
                                // This returns the cached stack for that type, which can be the
                                // same page that was just popped to its root.
                                var newNavigationPage = GetOrAddNavigationPage(type);
                                masterDetailPage.Detail = newNavigationPage;
                            }
                            
                        });
                    },
                    tabbedPage =>
                    {
                        return RunAsync(() =>
                        {
                            // Every tab is disposed and removed, but the tabbed page itself stays
                            // cached, so later pushes can add tabs again.
                            foreach (var page in tabbedPage.Children)
                            {
                                RecursivelyDisposePage(page);
                            }
                            tabbedPage.Children.Clear();
                            return Task.CompletedTask;
                        });
                    },
                    none => RunAsync(async () =>
                    {
                        // PopAllModalsMsg empties the modal stack of the main page.
                        if (root == typeof(PopAllModalsMsg))
                        {
                            if (Application.Current.MainPage.Navigation.ModalStack.Any())
                            {
                                // The top modal is disposed and popped before the loop. The loop then
                                // disposes and pops each modal still on the stack.
                                RecursivelyDisposePage(Application.Current.MainPage.Navigation.ModalStack.LastOrDefault());
                                await Application.Current.MainPage.Navigation.PopModalAsync();
                                foreach (var page in Application.Current.MainPage.Navigation.ModalStack)
                                {
                                    RecursivelyDisposePage(page);
                                    await Application.Current.MainPage.Navigation.PopModalAsync();
                                }
                            }
                        }
                        if (root == typeof(PopAllPopupMsg))
                        {
                            // PopAllAsync runs only when at least one popup is open.
                            if (PopupNavigation.PopupStack.Any())
                            {
                                await PopupNavigation.PopAllAsync();
                            }
                        }
                    }));
            });
        }

        /// <summary>
        /// Creates the mapped page and a new view model through Factory and binds them. For
        /// OrdersViewModel with the default mapping, the page is an instance of the type named
        /// OrdersPage.
        /// </summary>
        private Page GetView(Type viewModelType)
        {
            var viewType = GetViewType(viewModelType);
            var view = (Page)Factory(viewType);
            var viewModel = Factory(viewModelType);
            view.BindingContext = viewModel;
            //Note: This allows us to inspect a nav page and ensure if the tab is previously selected, that if there is a tabbedpage in the navigation
            //stack, it gets setup correctly (ie: zero or more children). Otherwise it won't show the children pages.

            if (view is NavigationPage navPage)
            {
                if (navPage.CurrentPage is TabbedPage tabbedPage)
                {
                    SetupTabbedPageChildren(tabbedPage);
                }
            }
            if (view is TabbedPage tabbedView)
            {
                SetupTabbedPageChildren(tabbedView);
            }
            return view;
        }

        /// <summary>
        /// Binds the tabbed page to its mapped view model, keeping an existing one of that type,
        /// then rebuilds each tab. Content tabs are replaced by fresh pages that take the title and
        /// icon of the page they replace, navigation tabs by the cached stack for their top page's
        /// view model, and other children are dropped.
        /// </summary>
        private void SetupTabbedPageChildren(TabbedPage tabbedPage)
        {
            var viewModelType = GetViewModelType(tabbedPage.GetType());
            if (tabbedPage.BindingContext?.GetType() != viewModelType)
            {
                tabbedPage.BindingContext = Factory(viewModelType);
            }
            // Replacements are collected first because Children cannot be changed while it is
            // being enumerated.
            var newNavigationPage = new List<Page>();
            foreach (var child in tabbedPage.Children)
            {
                if (child is ContentPage contentPage)
                {
                    var type = GetViewModelType(contentPage.GetType());
                    var page = GetView(type);
                    page.Title = contentPage.Title;
                    page.Icon = contentPage.Icon;
                    newNavigationPage.Add(page);
                }
                if (child is NavigationPage navigationPage)
                {
                    var type = GetViewModelType(navigationPage.CurrentPage.GetType());
                    var newContentPage = GetOrAddNavigationPage(type);
                    newContentPage.Title = newContentPage.RootPage.Title;
                    newContentPage.Icon = newContentPage.CurrentPage.Icon;
                    newNavigationPage.Add(newContentPage);
                }
            }

            tabbedPage.Children.Clear();
            foreach (var child in newNavigationPage)
            {
                tabbedPage.Children.Add(child);
            }

            // The cache key is the BindingContext type, which after the check above is the mapped
            // view-model type whenever one was found.
            _ViewModelToTabbedPage[tabbedPage.BindingContext.GetType()] = tabbedPage;
        }

        /// <summary>
        /// Disposes view models through a page tree and removes cached roots from the dictionaries.
        /// Pages of other kinds, and null, match no case and are left alone.
        /// </summary>
        public void RecursivelyDisposePage(Page page)
        {
            switch (page)
            {
                // A content page only disposes its view model; any content-page children are
                // expected to be handled by that view model.
                case ContentPage contentPage when contentPage.BindingContext is IDisposable disposable:
                    {
                        //Disposable disposes of its children actually, which is both confusing and also the important and only resource
                        //cleanup we have to do.
                        disposable.Dispose();
                        break;
                    }
                case NavigationPage navigationPage:
                    {
                        // Unregistering first stops the handlers from disposing pages again while
                        // this stack is torn down.
                        UnregisterEvents(navigationPage);
                        // A navigation page with its own view model is cached under that type. A
                        // wrapped page has no view model of its own and is cached under its root
                        // page's view-model type, which the else branch removes.
                        if (navigationPage.BindingContext != null && _ViewModelToNavigationPage.TryRemove(navigationPage.BindingContext.GetType(), out _))
                        {
                            (navigationPage.BindingContext as IDisposable)?.Dispose();
                        }
                        else if (navigationPage.RootPage?.BindingContext != null)
                        {
                            _ViewModelToNavigationPage.TryRemove(navigationPage.RootPage.BindingContext.GetType(), out _);
                        }

                        (navigationPage.CurrentPage.BindingContext as IDisposable)?.Dispose();

                        // Both the pushed pages and any modals opened from this stack are disposed
                        // recursively.
                        foreach (var p in navigationPage.Navigation.NavigationStack)
                        {
                            RecursivelyDisposePage(p);
                        }

                        foreach (var p in navigationPage.Navigation.ModalStack)
                        {
                            RecursivelyDisposePage(p);
                        }
                        break;
                    }
                // The master-detail page disposes its own view model, then both halves, then drops
                // its cache entry under its view-model type.
                case MasterDetailPage masterDetailPage:
                    {
                        (masterDetailPage.BindingContext as IDisposable)?.Dispose();
                        RecursivelyDisposePage(masterDetailPage.Master);
                        RecursivelyDisposePage(masterDetailPage.Detail);
                        _ViewModelToMasterDetailPage.TryRemove(masterDetailPage.BindingContext.GetType(), out _);
                        break;
                    }
                // The tabbed page disposes its own view model, then each tab, then drops its cache
                // entry.
                case TabbedPage tabbedPage:
                    {
                        (tabbedPage.BindingContext as IDisposable)?.Dispose();
                        foreach (var p in tabbedPage.Children)
                        {
                            RecursivelyDisposePage(p);
                        }
                        _ViewModelToTabbedPage.TryRemove(tabbedPage.BindingContext.GetType(), out _);
                        break;
                    }
            }
        }

        /// <summary>
        /// Gets the navigation page cached under rootType, creating one if needed, and snapshots
        /// its stacks as view-model types. Pages without a BindingContext are skipped.
        /// </summary>
        private FormsNavigationState GetCurrentState(Type rootType)
        {
            var navigationPage = GetOrAddNavigationPage(rootType);
            return new FormsNavigationState(
                navigationPage.Navigation.NavigationStack.Select(i => (i?.BindingContext)?.GetType()).Where(i => i != null).Aggregate(ImmutableStack<Type>.Empty, (curr, next) => curr.Push(next)),
                navigationPage.Navigation.ModalStack.Select(i => (i?.BindingContext)?.GetType()).Where(i => i != null).Aggregate(ImmutableStack<Type>.Empty, (curr, next) => curr.Push(next)));
        }

        /// <summary>
        /// Finds root in the navigation, master-detail and tabbed caches, in that order. None means
        /// root is not a cached page, and the callers then read it as a message type.
        /// </summary>
        private static Choice<NavigationPage, MasterDetailPage, TabbedPage, Option<Unit>> GetCachedPage(Type navRoot)
        {
            if (_ViewModelToNavigationPage.TryGetValue(navRoot, out var navigationPage))
            {
                return navigationPage;
            }

            if (_ViewModelToMasterDetailPage.TryGetValue(navRoot, out var masterDetailPage))
            {
                return masterDetailPage;
            }

            if (_ViewModelToTabbedPage.TryGetValue(navRoot, out var tabbedPage))
            {
                return tabbedPage;
            }

            return Option<Unit>.None;
        }

        /// <summary>
        /// Creates one navigation page per view-model type and caches it, wrapping the page when it
        /// is not already a NavigationPage. Registering events here means every cached stack
        /// disposes the pages popped from it.
        /// </summary>
        private NavigationPage GetOrAddNavigationPage(Type navRoot)
        {
            return _ViewModelToNavigationPage.GetOrAdd(navRoot, rootType =>
            {
                var page = GetView(rootType);
                var navPage = page as NavigationPage ?? new NavigationPage(page);
                RegisterEvents(navPage);
                return navPage;
            });
        }

        /// <summary>
        /// The registered delegate is tried first. Otherwise every "ViewModel" is removed from the
        /// name and the first type in FormsAssembly named by any mapping is chosen. With mappings
        /// {0}Page and {0}View, SettingsViewModel can match a type named SettingsView. A failed
        /// lookup caches null.
        /// </summary>
        private Type GetViewType(Type viewModelType)
        {
            return _VMToPageType.GetOrAdd(viewModelType, type =>
            {
                var registeredType = GetRegisteredPageType(viewModelType);
                if (registeredType != null)
                {
                    return registeredType;
                }

                var pageName = viewModelType.Name.Replace("ViewModel", string.Empty);
                return FormsAssembly.DefinedTypes.Select(i => i.AsType()).FirstOrDefault(i =>
                {
                    foreach (var mapping in ViewModelToPageMappings)
                    {
                        if (i.Name == string.Format(mapping, pageName))
                        {
                            return true;
                        }
                    }
                    return false;
                });
            });
        }

        /// <summary>
        /// Reverses GetViewType: each mapping is unformatted against the page name, and the first
        /// that yields a value names the view model. SettingsPage with {0}Page gives
        /// SettingsViewModel, which is then looked up in ViewModelAssembly.
        /// </summary>
        private Type GetViewModelType(Type viewType)
        {
            return _PageToVMType.GetOrAdd(viewType, type =>
            {

                var registeredType = GetRegisteredViewModelType(viewType);
                if (registeredType != null)
                {
                    return registeredType;
                }

                string viewModelName = null;
                foreach (var mapping in ViewModelToPageMappings)
                {
                    var extractedName = viewType.Name.Unformat(mapping);
                    if (extractedName.Count > 0)
                    {
                        viewModelName = extractedName.First() + "ViewModel";
                        break;
                    }
                }

                // No mapping matched, so null is returned and cached.
                if (viewModelName == null) return null;

                return ViewModelAssembly.DefinedTypes.Select(i => i.AsType()).FirstOrDefault(i => i.Name == viewModelName);
            });
        }

        /// <summary>
        /// Queues the action and returns at once; the caller never sees its exceptions.
        /// </summary>
        private static void Run(Action act)
        {
            Device.BeginInvokeOnMainThread(act);
        }

        private static async Task RunAsync(Func<Task> func)
        {
            await RunOnMainThreadAsync(func);
        }

        /// <summary>
        /// Bridges the main-thread callback to a Task: it completes when func's task finishes and
        /// faults with any exception func throws, synchronous or not. Branches that call RunAsync
        /// again queue another callback, and the outer await waits for it.
        /// </summary>
        private static Task RunOnMainThreadAsync(Func<Task> func)
        {
            var tcs = new TaskCompletionSource<object>();

            Device.BeginInvokeOnMainThread(
                async () =>
                {
                    try
                    {
                        await func();

                        tcs.SetResult(null);
                    }
                    catch (Exception e)
                    {
                        tcs.SetException(e);
                    }
                });

            return tcs.Task;
        }

        /// <summary>
        /// Only the Popped and RemovePageRequested handlers do work; the other handlers are empty.
        /// UnregisterEvents has to detach exactly this set of handlers.
        /// </summary>
        private void RegisterEvents(NavigationPage navigationPage)
        {
            navigationPage.InsertPageBeforeRequested += OnNavRequest;
            navigationPage.PopToRootRequested += OnNavRequest;
            navigationPage.Popped += OnNavFinishedPop;
            navigationPage.PoppedToRoot += OnNavFinished;
            navigationPage.Pushed += OnNavFinished;
            navigationPage.RemovePageRequested += OnNavRequestPop;
        }

        private void UnregisterEvents(NavigationPage navigationPage)
        {
            navigationPage.InsertPageBeforeRequested -= OnNavRequest;
            navigationPage.PopToRootRequested -= OnNavRequest;
            navigationPage.Popped -= OnNavFinishedPop;
            navigationPage.PoppedToRoot -= OnNavFinished;
            navigationPage.Pushed -= OnNavFinished;
            navigationPage.RemovePageRequested -= OnNavRequestPop;
        }

        /// <summary>
        /// A page removed from a registered stack is disposed together with its subtree.
        /// </summary>
        private void OnNavRequestPop(object sender, NavigationRequestedEventArgs e)
        {
            RecursivelyDisposePage(e.Page);
        }

        /// <summary>
        /// A page popped from a registered stack is disposed together with its subtree.
        /// </summary>
        private void OnNavFinishedPop(object sender, NavigationEventArgs e)
        {
            RecursivelyDisposePage(e.Page);
        }

        private void OnNavFinished(object sender, NavigationEventArgs e)
        {
        }

        private void OnNavRequest(object sender, NavigationRequestedEventArgs e)
        {
        }

        private void OnPopupNavFinished(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Only the popped popup's view model is disposed; the popup's children are not walked.
        /// </summary>
        private void OnPopupNavFinishedPop(object sender, Rg.Plugins.Popup.Events.PopupNavigationEventArgs e)
        {
            if (e.Page.BindingContext is IDisposable disposable) disposable.Dispose();
        }
    }
}
