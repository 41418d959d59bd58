using System;
using System.Collections.Immutable;
using System.Threading.Tasks;
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Functional;

namespace IS.Redux.Navigation.Navigation
{
    /// <summary>
    /// A navigation step kept in the state; Navigate carries it out on the navigator.
    /// </summary>
    public interface INavMsg
    {
        Task Navigate(IFormsReduxNavigator navigator);
    }

    /// <summary>
    /// Carries out navigation. A root is the view model type of a cached navigation, master-detail
    /// or tabbed root, or a message type (PushModalMsg, PushPopupMsg, ...) for the modal and popup
    /// stacks.
    /// </summary>
    public interface IFormsReduxNavigator
    {
        void SetAppRoot(Type root);
        void SetCurrent(Type root, Type viewModel);
        Task PushAsync(Type root, Type viewModel, bool safePush = true);
        Task PopAsync(Type root);
        void RemovePage(Type root, Type viewModel);
        void InsertBefore(Type root, Type before, Type viewModel);
        Task Reset(Type root);
    }

    /// <summary>
    /// The view model types of a navigation stack and of its modal stack, top last pushed.
    /// </summary>
    public class FormsNavigationState
    {
        public FormsNavigationState(ImmutableStack<Type> normal, ImmutableStack<Type> modal)
        {
            Normal = normal;
            Modal = modal;
        }

        public ImmutableStack<Type> Normal { get; }
        public ImmutableStack<Type> Modal { get; }
    }

    /// <summary>
    /// Builds lists of navigation messages. A context derives from this class and names its roots
    /// with the nested builders; each step adds its message to the context, And returns the context
    /// for the next step, and GetMsgs returns every message added so far, in order.
    /// </summary>
    public abstract class NavigationBuilder<TContext> where TContext : NavigationBuilder<TContext>
    {
        Lst<INavMsg> _Msgs = Lst<INavMsg>.Empty;

        Step Add(INavMsg msg)
        {
            _Msgs = _Msgs.Add(msg);
            return new Step((TContext)this);
        }

        public class Step
        {
            public Step(TContext context)
            {
                And = context;
            }

            public TContext And { get; }

            public Lst<INavMsg> GetMsgs() => And._Msgs;
        }

        /// <summary>
        /// A root whose page holds a navigation stack.
        /// </summary>
        public class NavBuilder<TViewModel>
        {
            protected readonly TContext Context;

            public NavBuilder(TContext context)
            {
                Context = context;
            }

            public Step SetAsAppRoot() => Context.Add(new SetAppRootMsg(typeof(TViewModel)));
        }

        /// <summary>
        /// A master-detail root; SetDetail shows the root page of a view model in the detail.
        /// </summary>
        public class MasterBuilder<TViewModel> : NavBuilder<TViewModel>
        {
            public MasterBuilder(TContext context) : base(context)
            {
            }

            public Step SetDetail(Type viewModel) => Context.Add(new SetCurrentMsg(typeof(TViewModel), viewModel));

            public Step SetDetail<TDetail>() => SetDetail(typeof(TDetail));
        }

        public class PopupBuilder
        {
            readonly TContext _Context;

            public PopupBuilder(TContext context)
            {
                _Context = context;
            }

            public Step Push<TViewModel>() => _Context.Add(new PushPopupMsg(typeof(TViewModel), true));

            public Step Pop() => _Context.Add(new PopPopupMsg());

            public Step PopAll() => _Context.Add(new PopAllPopupMsg());

            public Step Remove<TViewModel>() => _Context.Add(new RemovePopupMsg(typeof(TViewModel)));
        }

        public class ModalBuilder
        {
            readonly TContext _Context;

            public ModalBuilder(TContext context)
            {
                _Context = context;
            }

            public Step PopModal() => _Context.Add(new PopModalMsg());
        }
    }
}
