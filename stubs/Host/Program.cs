// Stand-in for IIS with RIA Services' hosting, which cannot be had here: serves each [EnableClientAccess]
// domain service of the back end over HTTP on this machine. GET /ClientBin/{service}.svc/{Operation}
// calls the public parameterless query method of that name on a new service instance and answers JSON:
// {"RootResults":[...],"IncludedResults":[...]}, each entity as its data members, the entities reached
// through [Include] associations flattened into IncludedResults with their "__type", each entity once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Text.Json;
using System.Threading;
using SilverlightApplication20110612.Web;

namespace SchoolHost
{
    public static class Program
    {
        /// <summary>Serves on the port of the SCHOOL_PORT setting (8080 without it) until stopped.</summary>
        public static void Main()
        {
            string port = Environment.GetEnvironmentVariable("SCHOOL_PORT") ?? "8080";
            Start("http://localhost:" + port + "/");
            Console.WriteLine("Serving the School domain services on http://localhost:" + port + "/ClientBin/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts serving on the prefix; stopping the listener ends it.</summary>
        public static HttpListener Start(string prefix)
        {
            var services = typeof(DomainServiceSchool).Assembly.GetTypes()
                .Where(t => typeof(DomainService).IsAssignableFrom(t) && t.IsDefined(typeof(EnableClientAccessAttribute), false))
                .ToDictionary(t => "/ClientBin/" + t.FullName.Replace('.', '-') + ".svc");
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { break; }
                    ThreadPool.QueueUserWorkItem(_ => Answer(context, services));
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Answer(HttpListenerContext context, Dictionary<string, Type> services)
        {
            string path = context.Request.Url.AbsolutePath;
            int slash = path.LastIndexOf('/');
            MethodInfo operation = null;
            if (services.TryGetValue(path.Substring(0, slash), out Type service))
                operation = service.GetMethod(path.Substring(slash + 1), Type.EmptyTypes);
            string body;
            if (context.Request.HttpMethod != "GET" || operation == null || !typeof(IEnumerable).IsAssignableFrom(operation.ReturnType))
            {
                context.Response.StatusCode = 404;
                body = JsonSerializer.Serialize(new { Error = "No such operation: " + path });
            }
            else
            {
                try
                {
                    // The instance is created and invoked directly, without the Initialize call
                    // that RIA Services makes on a domain service before it runs a query.
                    body = Serialize((IEnumerable)operation.Invoke(Activator.CreateInstance(service), null));
                }
                catch (Exception e)
                {
                    context.Response.StatusCode = 500;
                    body = JsonSerializer.Serialize(new { Error = (e.InnerException ?? e).ToString() });
                }
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            // Answers are JSON here, while RIA Services' default endpoint answers in
            // binary-encoded XML.
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static string Serialize(IEnumerable entities)
        {
            var roots = entities.Cast<object>().ToList();
            var seen = new HashSet<string>(roots.Select(Identity));
            var included = new List<object>();
            foreach (var root in roots)
                Include(root, seen, included);
            return JsonSerializer.Serialize(new
            {
                RootResults = roots.Select(e => DataMembers(e, false)),
                IncludedResults = included.Select(e => DataMembers(e, true)),
            });
        }

        static void Include(object entity, HashSet<string> seen, List<object> included)
        {
            foreach (var property in EntityType(entity).GetProperties().Where(p => p.IsDefined(typeof(IncludeAttribute), true)))
            {
                object value = property.GetValue(entity);
                var related = value is IEnumerable many ? many.Cast<object>() : value == null ? Enumerable.Empty<object>() : new[] { value };
                foreach (var item in related.Where(item => seen.Add(Identity(item))))
                {
                    included.Add(item);
                    Include(item, seen, included);
                }
            }
        }

        /// <summary>The entity's class, behind Entity Framework's lazy-loading proxy.</summary>
        static Type EntityType(object entity)
        {
            Type type = entity.GetType();
            return type.Namespace == "System.Data.Entity.DynamicProxies" ? type.BaseType : type;
        }

        static string Identity(object entity)
        {
            Type type = EntityType(entity);
            return type.FullName + ":" + string.Join(",", type.GetProperties().Where(p => p.IsDefined(typeof(KeyAttribute), true)).Select(p => p.GetValue(entity)));
        }

        static Dictionary<string, object> DataMembers(object entity, bool typed)
        {
            Type type = EntityType(entity);
            var members = new Dictionary<string, object>();
            if (typed)
                members["__type"] = type.Name;
            foreach (var property in type.GetProperties().Where(p => p.GetIndexParameters().Length == 0 && IsSimple(p.PropertyType)))
                members[property.Name] = property.GetValue(entity);
            return members;
        }

        static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }
    }
}
