// Plain stand-ins for the engine layer TinyEngine, FairyGUI and UnityEngine (a whole engine is not
// rebuilt here): only what the game scripts call, enough for them to run.
using System;
using System.Collections.Generic;
using FairyGUI;

namespace TinyEngine
{
    /// <summary>Marks a class whose static constructor the engine runs at start-up.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class InitializeAttribute : Attribute { }

    public static class MainPage
    {
        /// <summary>The main page's modules by name; the page binds each one when it opens.</summary>
        public static Dictionary<string, Module> Modules = new Dictionary<string, Module>();

        public interface Module
        {
            /// <summary>Answers through callback whether the module is shown.</summary>
            void Bind(Action<bool> callback);
            void Unbind(Action<bool> callback);
            void OnShow(GComponent component);
        }
    }

    public static class FloatingTips
    {
        public static void Show(string text)
        {
            Console.WriteLine(text);
        }
    }

    /// <summary>Stand-in for the sign-in service: guests only.</summary>
    public static class Passport
    {
        public delegate void LoginCode(string code);

        public abstract class UI
        {
            public abstract void Login(LoginCode code);
            public abstract void Logout();
        }

        /// <summary>While on, the service cannot be reached; taken at start from PASSPORT_OFFLINE.</summary>
        public static bool Offline = Environment.GetEnvironmentVariable("PASSPORT_OFFLINE") != null;
        public static string Error;
        public static string Code;

        /// <summary>Signs a guest in with a fresh code and answers true, or false with Error set.</summary>
        public static void Guest(Action<bool> callback)
        {
            Error = Offline ? "sign-in service offline" : null;
            Code = Offline ? null : "guest-" + Guid.NewGuid().ToString("N");
            callback(!Offline);
        }
    }
}

namespace FairyGUI
{
    public class GComponent { }
}

namespace UnityEngine
{
    public class MonoBehaviour { }
}
