// Stand-in for the host client's framework (not to be had here): the session, the service
// support that creates a service's Impl for it, and the service-model bases.
using System;
using Ice.Core;

namespace Ice.Core
{
    public class Session
    {
        /// <param name="appServer">Where the server replacement keeps its data: the data file's path.</param>
        public Session(string appServer)
        {
            AppServer = appServer;
        }

        public string AppServer { get; }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Bpm
{
    /// <summary>Only so that the adapter's <c>using Ice.Bpm;</c> resolves; nothing calls it.</summary>
    public static class BpmNamespace
    {
    }
}

namespace Epicor.ServiceModel
{
    public abstract class ImplBase
    {
        protected ImplBase(Session session)
        {
            Session = session;
        }

        protected Session Session { get; }
    }
}

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract> : Epicor.ServiceModel.ImplBase
    {
        protected ImplBase(Session session, string uriPath) : base(session) { }

        public static string UriPath => typeof(TContract).FullName;
    }
}

namespace Ice.Lib.Framework
{
    public static class WCFServiceSupport
    {
        public static T CreateImpl<T>(Session session, string uriPath)
        {
            return (T)Activator.CreateInstance(typeof(T), session, uriPath);
        }
    }
}
