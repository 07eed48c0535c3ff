// Stand-in for the part of the .NET Framework WCF host that Mono's WCF lacks: on .NET Framework, WCF
// would call WSIMAuthentication as the custom user name validator and WSIMAuthorizationPolicy as the
// authorization policy (principalPermissionMode Custom) and run each operation under the policy's
// "Principal". Here an IHttpModule asks for and checks the Basic credentials of each .svc request, and
// a ServiceHostFactory adds a behavior that hands the caller's name to WSIMAuthorizationPolicy before
// each operation and sets Thread.CurrentPrincipal to the principal it stores. Only the project's own
// WSIMAuthentication and WSIMAuthorizationPolicy do the work.
namespace WSIMServices
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IdentityModel.Claims;
    using System.IdentityModel.Policy;
    using System.IdentityModel.Tokens;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using System.Text;
    using System.Threading;
    using System.Web;

    /// <summary>
    /// Answers 401 with a Basic challenge to a .svc request without credentials that WSIMAuthentication accepts
    /// </summary>
    public class WSIMBasicAuthenticationModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.AuthenticateRequest += delegate
            {
                HttpContext context = application.Context;
                if (!context.Request.Path.EndsWith(".svc", StringComparison.OrdinalIgnoreCase))
                    return;
                string[] credentials = ReadBasic(context.Request.Headers["Authorization"]);
                try
                {
                    if (credentials == null)
                        throw new SecurityTokenException("No Basic credentials");
                    new WSIMAuthentication().Validate(credentials[0], credentials[1]);
                }
                catch (SecurityTokenException)
                {
                    context.Response.StatusCode = 401;
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"WSIM\"");
                    application.CompleteRequest();
                }
            };
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The user name and password of a "Basic ..." Authorization header, or null
        /// </summary>
        public static string[] ReadBasic(string header)
        {
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return null;
            string[] credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())).Split(new[] { ':' }, 2);
            return credentials.Length == 2 ? credentials : null;
        }
    }

    /// <summary>
    /// Named by the .svc files: creates the service host with WSIMAuthorizationBehavior
    /// </summary>
    public class WSIMServiceHostFactory : ServiceHostFactory
    {
        public override ServiceHostBase CreateServiceHost(string constructorString, Uri[] baseAddresses)
        {
            return CreateServiceHost(typeof(WSIMServiceHostFactory).Assembly.GetType(constructorString, true), baseAddresses);
        }

        protected override ServiceHost CreateServiceHost(Type serviceType, Uri[] baseAddresses)
        {
            ServiceHost host = new ServiceHost(serviceType, baseAddresses);
            host.Description.Behaviors.Add(new WSIMAuthorizationBehavior());
            return host;
        }
    }

    /// <summary>
    /// Runs each operation under the principal that WSIMAuthorizationPolicy makes for the Basic user name
    /// </summary>
    public class WSIMAuthorizationBehavior : IServiceBehavior, ICallContextInitializer
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
                foreach (EndpointDispatcher endpoint in channelDispatcher.Endpoints)
                    foreach (DispatchOperation operation in endpoint.DispatchRuntime.Operations)
                        operation.CallContextInitializers.Add(this);
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
        {
            IPrincipal previous = Thread.CurrentPrincipal;
            HttpRequestMessageProperty request = (HttpRequestMessageProperty)message.Properties[HttpRequestMessageProperty.Name];
            string[] credentials = WSIMBasicAuthenticationModule.ReadBasic(request.Headers["Authorization"]);
            EvaluationContext context = new WSIMEvaluationContext(new DefaultClaimSet(Claim.CreateNameClaim(credentials[0])));
            object state = null;
            if (new WSIMAuthorizationPolicy().Evaluate(context, ref state))
                Thread.CurrentPrincipal = (IPrincipal)context.Properties["Principal"];
            return previous;
        }

        public void AfterInvoke(object correlationState)
        {
            Thread.CurrentPrincipal = (IPrincipal)correlationState;
        }
    }

    /// <summary>
    /// The evaluation context handed to WSIMAuthorizationPolicy: the caller's claim set and the properties it stores
    /// </summary>
    public class WSIMEvaluationContext : EvaluationContext
    {
        private List<ClaimSet> claimSets = new List<ClaimSet>();
        private Dictionary<string, object> properties = new Dictionary<string, object>();

        public WSIMEvaluationContext(ClaimSet claimSet)
        {
            claimSets.Add(claimSet);
        }

        public override int Generation
        {
            get { return claimSets.Count; }
        }

        public override ReadOnlyCollection<ClaimSet> ClaimSets
        {
            get { return claimSets.AsReadOnly(); }
        }

        public override IDictionary<string, object> Properties
        {
            get { return properties; }
        }

        public override void AddClaimSet(IAuthorizationPolicy policy, ClaimSet claimSet)
        {
            claimSets.Add(claimSet);
        }

        public override void RecordExpirationTime(DateTime expirationTime)
        {
        }
    }
}
