// Stand-in for the Moles runtime (Microsoft.Moles.Framework), which no registry serves. It holds only
// the members that the generated Moles types of this project call, and hands each detour to Harmony:
// setting a mole makes the named method or constructor of the moled type run the delegate instead.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
using HarmonyLib;

namespace Microsoft.Moles.Framework.Moles
{
    /// <summary>What a moled method does when it has no mole of its own.</summary>
    public interface IMoleBehavior
    {
        object Invoke(MethodBase method, object instance, object[] arguments);
    }

    [Flags]
    public enum MoleBindingFlags
    {
        Instance = 1,
        Static = 2,
        Public = 4,
        NonPublic = 8,
        PublicVisibility = Public,
        AnyVisibility = Public | NonPublic
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MoleClassAttribute : Attribute
    {
        public MoleClassAttribute(Type moledType)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class MoleMethodAttribute : Attribute
    {
        public MoleMethodAttribute(string name, MoleBindingFlags flags)
        {
        }
    }

    /// <summary>Base of the mole types of static classes, which are never instantiated.</summary>
    public abstract class MoleBase
    {
        protected MoleBase(Type moledType)
        {
        }
    }

    /// <summary>Base of the mole types of classes: the instance moles apply to Instance only.</summary>
    public abstract class MoleBase<T> : MoleBase where T : class
    {
        /// <summary>Moles a new, uninitialized instance: no constructor of T runs.</summary>
        protected MoleBase()
            : this((T)FormatterServices.GetUninitializedObject(typeof(T)))
        {
        }

        protected MoleBase(T instance)
            : base(typeof(T))
        {
            Instance = instance;
        }

        public T Instance { get; private set; }
    }

    /// <summary>
    /// Setting a mole here works in any process once Harmony can patch the method, whereas the
    /// Moles runtime detours methods only in a test that runs under its own instrumenting host.
    /// </summary>
    public static class MoleRuntime
    {
        private static readonly Harmony harmony = new Harmony("Microsoft.Moles.Framework");
        private static readonly object allInstances = new object();
        private static readonly HashSet<MethodBase> patched = new HashSet<MethodBase>();
        private static readonly Dictionary<MethodBase, Dictionary<object, Func<object, object[], object>>> moles =
            new Dictionary<MethodBase, Dictionary<object, Func<object, object[], object>>>();
        private static readonly Dictionary<Type, IMoleBehavior> behaviors = new Dictionary<Type, IMoleBehavior>();

        public static void SetMolePublicInstance(Delegate mole, Type type, object instance, string name, params Type[] parameterTypes)
        {
            SetMole(mole, Find(type, name, BindingFlags.Public | BindingFlags.Instance, parameterTypes), instance);
        }

        public static void SetMoleNonPublicInstance(Delegate mole, Type type, object instance, string name, params Type[] parameterTypes)
        {
            SetMole(mole, Find(type, name, BindingFlags.NonPublic | BindingFlags.Instance, parameterTypes), instance);
        }

        public static void SetMolePublicStatic(Delegate mole, Type type, string name, params Type[] parameterTypes)
        {
            SetMole(mole, Find(type, name, BindingFlags.Public | BindingFlags.Static, parameterTypes), null);
        }

        public static void SetMoleNonPublicStatic(Delegate mole, Type type, string name, params Type[] parameterTypes)
        {
            SetMole(mole, Find(type, name, BindingFlags.NonPublic | BindingFlags.Static, parameterTypes), null);
        }

        /// <summary>Routes the methods of TInterface on the mole's instance to target.</summary>
        public static void Bind<T, TMole, TInterface>(TMole mole, TInterface target)
            where T : class
            where TMole : MoleBase<T>
        {
            InterfaceMapping map = typeof(T).GetInterfaceMap(typeof(TInterface));
            for (int i = 0; i < map.TargetMethods.Length; i++)
            {
                MethodInfo interfaceMethod = map.InterfaceMethods[i];
                SetMole(map.TargetMethods[i], mole.Instance, (instance, arguments) => Call(() => interfaceMethod.Invoke(target, arguments)));
            }
        }

        internal static void AttachToType(Type type, IMoleBehavior behavior)
        {
            lock (behaviors)
            {
                if (behavior == null)
                {
                    behaviors.Remove(type);
                    return;
                }
                behaviors[type] = behavior;
                const BindingFlags declared = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
                foreach (MethodInfo method in type.GetMethods(declared).Where(method => !method.IsAbstract && !method.ContainsGenericParameters))
                    Patch(method);
            }
        }

        private static MethodBase Find(Type type, string name, BindingFlags flags, Type[] parameterTypes)
        {
            MethodBase method = name == ".ctor"
                ? (MethodBase)type.GetConstructor(flags, null, parameterTypes, null)
                : type.GetMethod(name, flags | BindingFlags.DeclaredOnly, null, parameterTypes, null);
            if (method == null)
                throw new MissingMethodException(type.FullName, name);
            return method;
        }

        /// <summary>An instance mole's delegate takes the instance first, a static mole's does not.</summary>
        private static void SetMole(Delegate mole, MethodBase method, object instance)
        {
            Func<object, object[], object> handler = null;
            if (mole != null)
                handler = method.IsStatic
                    ? (Func<object, object[], object>)((target, arguments) => Call(() => mole.DynamicInvoke(arguments)))
                    : (target, arguments) => Call(() => mole.DynamicInvoke(new[] { target }.Concat(arguments).ToArray()));
            SetMole(method, instance, handler);
        }

        private static void SetMole(MethodBase method, object instance, Func<object, object[], object> handler)
        {
            lock (behaviors)
            {
                Dictionary<object, Func<object, object[], object>> byInstance;
                if (!moles.TryGetValue(method, out byInstance))
                    moles[method] = byInstance = new Dictionary<object, Func<object, object[], object>>(ReferenceComparer.Default);
                if (handler == null)
                    byInstance.Remove(instance ?? allInstances);
                else
                    byInstance[instance ?? allInstances] = handler;
                Patch(method);
            }
        }

        private static void Patch(MethodBase method)
        {
            if (!patched.Add(method))
                return;
            MethodInfo info = method as MethodInfo;
            string prefix = info != null && info.ReturnType != typeof(void) ? "Prefix" : "VoidPrefix";
            harmony.Patch(method, new HarmonyMethod(typeof(MoleRuntime).GetMethod(prefix, BindingFlags.NonPublic | BindingFlags.Static)));
        }

        private static bool Prefix(MethodBase __originalMethod, object __instance, object[] __args, ref object __result)
        {
            if (Detour(__originalMethod, __instance, __args, out __result))
                return false;
            // Harmony unboxes the result after the prefix even when the original runs next.
            Type returnType = ((MethodInfo)__originalMethod).ReturnType;
            if (returnType.IsValueType)
                __result = Activator.CreateInstance(returnType);
            return true;
        }

        private static bool VoidPrefix(MethodBase __originalMethod, object __instance, object[] __args)
        {
            object result;
            return !Detour(__originalMethod, __instance, __args, out result);
        }

        /// <summary>Runs the instance's mole, else the one for all instances, else the type's behavior; false runs the original.</summary>
        private static bool Detour(MethodBase method, object instance, object[] arguments, out object result)
        {
            Func<object, object[], object> handler = null;
            IMoleBehavior behavior = null;
            lock (behaviors)
            {
                Dictionary<object, Func<object, object[], object>> byInstance;
                if (moles.TryGetValue(method, out byInstance)
                    && (instance == null || !byInstance.TryGetValue(instance, out handler)))
                    byInstance.TryGetValue(allInstances, out handler);
                if (handler == null && method is MethodInfo)
                    behaviors.TryGetValue(method.DeclaringType, out behavior);
            }
            result = null;
            if (handler != null)
                result = handler(instance, arguments);
            else if (behavior != null)
                result = behavior.Invoke(method, instance, arguments);
            return handler != null || behavior != null;
        }

        /// <summary>Throws what the called method threw, not the reflection wrapper.</summary>
        private static object Call(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Default = new ReferenceComparer();

            bool IEqualityComparer<object>.Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}

namespace Microsoft.Moles.Framework
{
    using Microsoft.Moles.Framework.Moles;

    public static class MoleBehaviors
    {
        /// <summary>Every method of the type that has no mole throws NotImplementedException.</summary>
        public static IMoleBehavior NotImplemented
        {
            get { return NotImplementedBehavior.Instance; }
        }

        /// <summary>Null takes the type's behavior off again.</summary>
        public static void AttachToType(Type type, IMoleBehavior behavior)
        {
            MoleRuntime.AttachToType(type, behavior);
        }

        private sealed class NotImplementedBehavior : IMoleBehavior
        {
            public static readonly NotImplementedBehavior Instance = new NotImplementedBehavior();

            public object Invoke(MethodBase method, object instance, object[] arguments)
            {
                throw new NotImplementedException(method.DeclaringType.FullName + "." + method.Name);
            }
        }
    }
}

namespace Microsoft.Moles.Framework
{
    public static class MolesDelegates
    {
        public delegate void Action();
        public delegate void Action<T1>(T1 arg1);
        public delegate void Action<T1, T2>(T1 arg1, T2 arg2);
        public delegate void Action<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3);
        public delegate TResult Func<TResult>();
        public delegate TResult Func<T1, TResult>(T1 arg1);
        public delegate TResult Func<T1, T2, TResult>(T1 arg1, T2 arg2);
        public delegate TResult Func<T1, T2, T3, TResult>(T1 arg1, T2 arg2, T3 arg3);
        public delegate TResult Func<T1, T2, T3, T4, TResult>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        public delegate TResult Func<T1, T2, T3, T4, T5, TResult>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5);
    }

    /// <summary>
    /// Turns the delegate of an instance mole into one that takes the instance first, as the moled
    /// method receives it; the mole itself is bound to that instance, so it ignores it.
    /// </summary>
    public static class MolesExtensions
    {
        public static MolesDelegates.Action<T> UnCurry<T>(this MolesDelegates.Action mole)
        {
            return mole == null ? null : new MolesDelegates.Action<T>(instance => mole());
        }

        public static MolesDelegates.Action<T, T1> UnCurry<T, T1>(this MolesDelegates.Action<T1> mole)
        {
            return mole == null ? null : new MolesDelegates.Action<T, T1>((instance, arg1) => mole(arg1));
        }

        public static MolesDelegates.Action<T, T1, T2> UnCurry<T, T1, T2>(this MolesDelegates.Action<T1, T2> mole)
        {
            return mole == null ? null : new MolesDelegates.Action<T, T1, T2>((instance, arg1, arg2) => mole(arg1, arg2));
        }

        public static MolesDelegates.Func<T, TResult> UnCurry<T, TResult>(this MolesDelegates.Func<TResult> mole)
        {
            return mole == null ? null : new MolesDelegates.Func<T, TResult>(instance => mole());
        }

        public static MolesDelegates.Func<T, T1, TResult> UnCurry<T, T1, TResult>(this MolesDelegates.Func<T1, TResult> mole)
        {
            return mole == null ? null : new MolesDelegates.Func<T, T1, TResult>((instance, arg1) => mole(arg1));
        }

        public static MolesDelegates.Func<T, T1, T2, TResult> UnCurry<T, T1, T2, TResult>(this MolesDelegates.Func<T1, T2, TResult> mole)
        {
            return mole == null ? null : new MolesDelegates.Func<T, T1, T2, TResult>((instance, arg1, arg2) => mole(arg1, arg2));
        }

        public static MolesDelegates.Func<T, T1, T2, T3, TResult> UnCurry<T, T1, T2, T3, TResult>(this MolesDelegates.Func<T1, T2, T3, TResult> mole)
        {
            return mole == null ? null : new MolesDelegates.Func<T, T1, T2, T3, TResult>((instance, arg1, arg2, arg3) => mole(arg1, arg2, arg3));
        }

        public static MolesDelegates.Func<T, T1, T2, T3, T4, TResult> UnCurry<T, T1, T2, T3, T4, TResult>(this MolesDelegates.Func<T1, T2, T3, T4, TResult> mole)
        {
            return mole == null ? null : new MolesDelegates.Func<T, T1, T2, T3, T4, TResult>((instance, arg1, arg2, arg3, arg4) => mole(arg1, arg2, arg3, arg4));
        }
    }
}

namespace Microsoft.Moles.Framework.Stubs
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StubClassAttribute : Attribute
    {
        public StubClassAttribute(Type stubbedType)
        {
        }
    }

    public interface IStub
    {
    }

    public interface IPartialStub
    {
    }
}

namespace Microsoft.Moles.Framework.Behaviors
{
    public interface IBehavior
    {
    }

    public interface IBehaved
    {
    }

    public static class BehavedBehaviors
    {
        /// <summary>Nothing in this project sets a current behavior, so the instance's own stands.</summary>
        public static IBehavior GetValueOrCurrent(IBehavior behavior)
        {
            return behavior;
        }
    }
}
