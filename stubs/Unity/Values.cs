// Stand-in for the Unity engine (UnityEngine): vectors, colours, random numbers, resources, the
// network state and the WWW request, written from the game scripts' calls; not Unity's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1})", x, y);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float k) => new Vector3(a.x * k, a.y * k, a.z * k);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>The first end is included and the second excluded, whichever is larger: Range(1, 0) gives 1.</summary>
        public static int Range(int minInclusive, int maxExclusive)
        {
            if (minInclusive == maxExclusive) return minInclusive;
            return minInclusive < maxExclusive ? random.Next(minInclusive, maxExclusive) : random.Next(maxExclusive + 1, minInclusive + 1);
        }

        /// <summary>Both ends are included.</summary>
        public static float Range(float minInclusive, float maxInclusive)
        {
            return minInclusive + (float)(random.Next() / (double)(int.MaxValue - 1)) * (maxInclusive - minInclusive);
        }
    }

    /// <summary>Missing art is a blank placeholder: a prefab is a blank object, a sprite a blank Sprite, each named after its path.</summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static Object Load(string path) => Load(path, typeof(GameObject));

        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));

        public static Object Load(string path, Type systemTypeInstance)
        {
            var key = systemTypeInstance.Name + ":" + path;
            if (!loaded.TryGetValue(key, out var asset))
            {
                asset = systemTypeInstance == typeof(Sprite) ? new Sprite { name = path } : new GameObject(path, false);
                loaded[key] = asset;
            }
            return asset;
        }
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public static class Application
    {
        /// <summary>ReachableViaLocalAreaNetwork, unless the setting INTERNET_REACHABILITY says NotReachable.</summary>
        public static NetworkReachability internetReachability =>
            Environment.GetEnvironmentVariable("INTERNET_REACHABILITY") == "NotReachable" ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    /// <summary>
    /// A real HTTP GET that goes through the proxy named by the standard http_proxy setting. text is the
    /// body, empty when the request fails. A coroutine that yields it waits, as one long frame, until it is done.
    /// </summary>
    public class WWW : CustomYieldInstruction
    {
        readonly Task<string> request;

        public WWW(string url)
        {
            request = Get(url);
        }

        public string text => request.Result;

        public override bool keepWaiting
        {
            get
            {
                request.Wait();
                return false;
            }
        }

        static async Task<string> Get(string url)
        {
            var proxy = Environment.GetEnvironmentVariable("http_proxy") ?? Environment.GetEnvironmentVariable("HTTP_PROXY");
            var handler = new HttpClientHandler { UseProxy = !string.IsNullOrEmpty(proxy) };
            if (handler.UseProxy) handler.Proxy = new WebProxy(proxy);
            using (var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) })
            {
                try
                {
                    var reply = await client.GetAsync(url);
                    return reply.IsSuccessStatusCode ? await reply.Content.ReadAsStringAsync() : "";
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>At the end of the frame, drops the scene's objects and builds the scene the host registered at that build index.</summary>
        public static void LoadScene(int sceneBuildIndex) => Engine.AskScene(sceneBuildIndex);
    }
}
