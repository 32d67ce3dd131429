// Stand-in for the Unity engine's Android bridge (AndroidJavaClass, AndroidJavaObject, AndroidJavaException)
// and the Java side's com.unity3d.player.UnityPlayer (currentActivity, UnitySendMessage). There is no Java
// here: a Java class is a .NET object registered under the Java class name with AndroidJava.Register (not a
// Unity API), by default one instance of the stand-in class of the same full name (as the classes installed
// on the device); CallStatic/Call/GetStatic reach its public members of the same name, and its answers come
// back as UnitySendMessage messages, delivered to the named object's method on the next frame.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The registry of Java class stand-ins and the queue of UnitySendMessage messages. Not a Unity API.</summary>
    public static class AndroidJava
    {
        static readonly Dictionary<string, object> s_Classes = new Dictionary<string, object>();
        static readonly Queue<string[]> s_Messages = new Queue<string[]>();

        static AndroidJava()
        {
            Engine.Updaters += DeliverMessages;
        }

        /// <summary>Makes a .NET object answer for a Java class: its members stand for the class' static members.</summary>
        public static void Register(string className, object javaClass)
        {
            lock (s_Classes) s_Classes[className] = javaClass;
        }

        internal static object Find(string className)
        {
            lock (s_Classes)
            {
                object target;
                if (s_Classes.TryGetValue(className, out target)) return target;
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    var type = assembly.GetType(className);
                    if (type != null) return s_Classes[className] = Activator.CreateInstance(type);
                }
            }
            throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className);
        }

        /// <summary>UnitySendMessage: queued from any thread, delivered on the main thread by the next frame.</summary>
        public static void SendMessage(string objectName, string methodName, string message)
        {
            lock (s_Messages) s_Messages.Enqueue(new[] { objectName, methodName, message });
        }

        static void DeliverMessages()
        {
            while (true)
            {
                string[] m;
                lock (s_Messages)
                {
                    if (s_Messages.Count == 0) return;
                    m = s_Messages.Dequeue();
                }
                var go = GameObject.Find(m[0]);
                if (go == null) Debug.Log("UnitySendMessage: object " + m[0] + " not found!");
                else go.SendMessage(m[1], m[2]);
            }
        }
    }

    public class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }

    public class AndroidJavaObject : IDisposable
    {
        internal object m_Target;

        internal AndroidJavaObject(object target) { m_Target = target; }

        public void Call(string methodName, params object[] args) { Invoke(m_Target, methodName, args, typeof(void)); }
        public void CallStatic(string methodName, params object[] args) { Invoke(m_Target, methodName, args, typeof(void)); }
        public T CallStatic<T>(string methodName, params object[] args) { return (T)Invoke(m_Target, methodName, args, typeof(T)); }
        public void Dispose() { }

        public T GetStatic<T>(string fieldName)
        {
            var t = m_Target.GetType();
            var f = t.GetField(fieldName);
            var p = f == null ? t.GetProperty(fieldName) : null;
            if (f == null && p == null) throw new AndroidJavaException("java.lang.NoSuchFieldError: " + fieldName);
            return (T)Convert(f != null ? f.GetValue(m_Target) : p.GetValue(m_Target), typeof(T));
        }

        static object Invoke(object target, string methodName, object[] args, Type returnType)
        {
            args = args ?? new object[0];
            var java = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
                java[i] = args[i] is AndroidJavaObject ? ((AndroidJavaObject)args[i]).m_Target : args[i];
            foreach (var m in target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
            {
                if (m.Name != methodName || m.GetParameters().Length != java.Length || !Matches(m.GetParameters(), java)) continue;
                object r;
                try { r = m.Invoke(m.IsStatic ? null : target, java); }
                catch (TargetInvocationException e) { throw new AndroidJavaException(e.InnerException.GetType().Name + ": " + e.InnerException.Message); }
                return Convert(r, returnType);
            }
            throw new AndroidJavaException("java.lang.NoSuchMethodError: " + methodName + " with " + java.Length + " arguments");
        }

        // Java matches a call by count, order and type: an int argument does not reach a long parameter.
        static bool Matches(ParameterInfo[] ps, object[] args)
        {
            for (int i = 0; i < ps.Length; i++)
                if (args[i] != null ? !ps[i].ParameterType.IsInstanceOfType(args[i]) : ps[i].ParameterType.IsValueType) return false;
            return true;
        }

        static object Convert(object value, Type type)
        {
            if (type == typeof(void)) return null;
            if (type == typeof(AndroidJavaObject)) return value == null ? null : new AndroidJavaObject(value);
            return value;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(AndroidJava.Find(className)) { }
    }
}

namespace com.unity3d.player
{
    /// <summary>The Java side's UnityPlayer: the current activity and the message route back to Unity.</summary>
    public class UnityPlayer
    {
        public object currentActivity = new object();
        public static void UnitySendMessage(string objectName, string methodName, string message)
        {
            UnityEngine.AndroidJava.SendMessage(objectName, methodName, message);
        }
    }
}
