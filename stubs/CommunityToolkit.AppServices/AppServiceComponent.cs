// Stand-in for CommunityToolkit.AppServices (not served): the app service connection of a full-trust
// component. Here the connection is standard input and output, one JSON request or answer a line.
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CommunityToolkit.AppServices;

/// <summary>
/// A component that serves the methods of its <see cref="AppServiceAttribute"/> interface as an app service.
/// </summary>
public abstract class AppServiceComponent
{
    /// <summary>
    /// Serves the requests, one a line of standard input (<c>{"method":"Name","args":[…]}</c>), on one new
    /// <typeparamref name="T"/>: each answer is one line of standard output, <c>{"result":…}</c> (null for a
    /// plain task) or <c>{"error":"type: message"}</c>. Returns at the end of the input.
    /// </summary>
    public static async Task RunAsync<T>()
        where T : AppServiceComponent, new()
    {
        T component = new();
        Type service = typeof(T).GetInterfaces().First(i => i.IsDefined(typeof(AppServiceAttribute), false));
        string line;
        while ((line = await Console.In.ReadLineAsync()) != null)
        {
            Console.WriteLine(await AnswerAsync(component, service, line));
        }
    }

    private static async Task<string> AnswerAsync(object component, Type service, string line)
    {
        try
        {
            JObject request = JObject.Parse(line);
            string name = (string)request["method"];
            MethodInfo method = service.GetMethod(name) ?? throw new MissingMethodException(service.FullName, name);
            ParameterInfo[] parameters = method.GetParameters();
            JArray args = (JArray)request["args"] ?? new JArray();
            if (args.Count != parameters.Length)
            {
                throw new TargetParameterCountException($"{name} takes {parameters.Length} arguments, not {args.Count}.");
            }

            Task task = (Task)method.Invoke(component, parameters.Select((p, i) => args[i].ToObject(p.ParameterType)).ToArray());
            await task;
            object result = method.ReturnType.IsGenericType ? method.ReturnType.GetProperty("Result").GetValue(task) : null;
            return JsonConvert.SerializeObject(new { result });
        }
        catch (Exception ex)
        {
            if (ex is TargetInvocationException { InnerException: { } inner })
            {
                ex = inner;
            }

            return JsonConvert.SerializeObject(new { error = $"{ex.GetType().FullName}: {ex.Message}" });
        }
    }
}
