using System.Linq;
using System.Reflection;
using IS.Redux.Forms.Navigation;
using IS.Redux.Navigation;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigator;
using MediatR;
using RaltaTix.Functional;
using RaltaTix.Redux;
using RaltaTix.Redux.Navigation;
using SimpleInjector;

namespace IS.Redux.Forms
{
    public static class AppInitializationHelper
    {
        /// <summary>
        /// Lets the container build pages and other concrete types that were never registered, as
        /// the navigator asks it for every page it shows. Its view models are transient and
        /// disposable (the page that shows one disposes it), so it is not verified on first use.
        /// </summary>
        public static Container Initialize(Container container)
        {
            container.Options.ResolveUnregisteredConcreteTypes = true;
            container.Options.EnableAutoVerification = false;
            return container;
        }

        /// <summary>
        /// Registers what the two assemblies hold for the store (reducers, Rx handlers, pipelines,
        /// the initial state producer) and for MediatR (request and notification handlers,
        /// IMediator), the store as a singleton, and the Forms navigator, which carries out each
        /// state's NavMsgs. Pages are found in formsAssembly and view models in viewModelAssembly,
        /// by viewResolver first and by name ("XViewModel" shows "XPage") otherwise.
        /// </summary>
        public static Container WithRedux<TState>(this Container container, Assembly formsAssembly, Assembly viewModelAssembly, GetPageType viewResolver = null)
            where TState : class, IAppState
        {
            var assemblies = new[] { formsAssembly, viewModelAssembly }.Distinct().ToArray();
            var withGenerics = new TypesToRegisterOptions { IncludeGenericTypeDefinitions = true };
            container.Collection.Register(typeof(IMsgHandler<,>), assemblies);
            container.Collection.Register(typeof(IMsgPipeline<,>), container.GetTypesToRegister(typeof(IMsgPipeline<,>), assemblies, withGenerics));
            container.Collection.Register(typeof(IRxHandler<>), assemblies);
            container.Collection.Append<IRxHandler<TState>, NavigationRxHandler<TState>>();
            container.Register(typeof(IInitialStateProducer<>), assemblies);
            container.RegisterSingleton<IStore<TState>>(() => new Store<TState>(container.GetInstance<IInitialStateProducer<TState>>(),
                container.GetAllInstances<IRxHandler<TState>>, container.GetAllInstances));

            container.Register(typeof(IRequestHandler<,>), assemblies);
            container.Collection.Register(typeof(INotificationHandler<>), assemblies);
            container.Collection.Register(typeof(IPipelineBehavior<,>), container.GetTypesToRegister(typeof(IPipelineBehavior<,>), assemblies, withGenerics));
            container.RegisterSingleton<IMediator>(() => new Mediator(container.GetInstance));

            container.RegisterSingleton<IFormsReduxNavigator>(() => new FormsReduxNavigator(container.GetInstance, formsAssembly, viewModelAssembly,
                viewResolver, null, Lst<string>.Empty));
            return container;
        }
    }
}
