/*
 * Lazy-initialization helpers that work on the caller's own backing fields, passed by ref together
 * with an initialized flag and a lock object. Each getter first does a lock-free volatile read. On
 * a miss it checks again under the lock and runs the factory, so the factory runs once per field
 * until Clear resets it. The flag variants remember that the factory ran even when it gave null,
 * while the NonNull variants treat null as not yet made and throw if the factory returns null.
 * GetNonNullUnlocked uses a compare-exchange instead of a lock.
 */
using System;
using System.Threading;

namespace Esri.ArcGISRuntime.Internal;

internal static partial class RuntimeLazy
{
    // ReSharper disable UnusedParameter.Local
    // factoryParam is generic Parameter with type TParam, we use this to pass object to our factory controller
    public static T Get<T,TParam>(ref T target, ref bool initialized, object locker, TParam factoryParam, Func<TParam, T> factory) where T : class
    {
        // The fast path needs both the flag and a non-null value. A stored null falls through to
        // Make, which finds the flag set under the lock and returns that null without running the
        // factory again.
        if (Volatile.Read(in initialized))
        {
            T value = Volatile.Read(in target);
            if (value != null)
            {
                return value;
            }
        }

        return Make(ref target, ref initialized, locker, factoryParam, factory);
    }

    /// <summary>
    /// Nullable struct field variant: the value is kept in a T? field and the flag records that
    /// the factory has run.
    /// </summary>
    public static T? Get<T, TParam>(ref T? target, ref bool initialized, object locker, TParam factoryParam, Func<TParam, T> factory) where T : struct
    {
        // Unlike the class variant, a set flag alone is enough here, so the factory result is
        // never recomputed.
        if (Volatile.Read(ref initialized))
        {
            return target;
        }

        lock (locker)
        {
            if (!initialized)
            {
                target = factory(factoryParam);
                initialized = true;
            }

            return target;
        }
    }

    /// <summary>
    /// Nullable struct field variant whose factory itself may give no value (null is kept as the value).
    /// </summary>
    public static T? Get<T, TParam>(ref T? target, ref bool initialized, object locker, TParam factoryParam, Func<TParam, T?> factory) where T : struct
    {
        // A null from the factory is stored and the flag is set, so later calls return null
        // without calling the factory.
        if (Volatile.Read(ref initialized))
        {
            return target;
        }

        lock (locker)
        {
            if (!initialized)
            {
                target = factory(factoryParam);
                initialized = true;
            }

            return target;
        }
    }

    private static T Make<T, TParam>(ref T target, ref bool initialized, object locker, TParam factoryParam, Func<TParam, T> factory) where T : class
    {
        // A null factory throws before the lock is taken, even when the flag is already set.
        if (factory == null)
        {
            throw new ArgumentNullException("factory");
        }

        lock (locker)
        {
            // Checked again under the lock because another thread may have run the factory after
            // this caller's lock-free check.
            if (!initialized)
            {
                target = factory(factoryParam);
                initialized = true;
            }

            return target;
        }
    }

    /// <summary>
    /// Here the value lives boxed in an object field. The fast path returns only when the box holds
    /// a T, so a stored null goes to Make, which returns it without rerunning the factory because
    /// the flag is set.
    /// </summary>
    public static T? Get<T, TParam>(ref object boxedTarget, ref bool initialized, object locker, TParam factoryParam, Func<TParam, T?> factory) where T : struct
    {
        if (Volatile.Read(in initialized))
        {
            var value = Volatile.Read(in boxedTarget);
            if (value is T target)
            {
                return target;
            }
        }

        // The lambda boxes the factory's T? result, with a null result becoming a null object, and
        // the cast unboxes it back.
        return (T?)Make<object, TParam>(ref boxedTarget, ref initialized, locker, factoryParam, p => factory(p));
    }

    /// <summary>
    /// Marks the field as made, so later Get calls return this value, null included, without
    /// running the factory.
    /// </summary>
    public static void Set<T>(out T target, out bool initialized, object locker, T value) where T : class
    {
        lock (locker)
        {
            initialized = true;
            target = value;
        }
    }
    // ReSharper restore UnusedParameter.Local
    public static void Clear<T>(out T target, out bool initialized, object locker) where T : class
    {
        // Resets both field and flag, so the next Get runs the factory again.
        lock (locker)
        {
            initialized = false;
            target = default(T);
        }
    }

    // ReSharper disable UnusedParameter.Local
    public static T GetNonNull<T,TParam>(ref T target, object locker, TParam factoryParam, Func<TParam, T> factory) where T : class
    {
        // No flag is used here: a null field is what marks the value as not yet made.
        T value = Volatile.Read(in target);
        if (value == null)
        {
            value = MakeNonNull(ref target, locker, factoryParam, factory);
        }
        return value;
    }

    private static T MakeNonNull<T, TParam>(ref T target, object locker, TParam factoryParam, Func<TParam, T> factory) where T : class
    {
        if (factory == null)
        {
            throw new ArgumentNullException("factory");
        }

        lock (locker)
        {
            T value = target;

            if (value == null)
            {
                var resultValue = factory(factoryParam);
                if (resultValue == null)
                {
                    // Throwing leaves the field null, so the next call runs the factory again.
                    throw new InvalidOperationException("Unexpected null value produced for non-nullable property.");
                }

                value = resultValue;
                target = value;
            }

            return value;
        }
    }

    public static T GetNonNull<T, TParam>(ref object boxedTarget, object locker, TParam factoryParam, Func<TParam, T> factory) where T : struct
    {
        // For a struct kept boxed in an object field. Any box that does not hold a T, including
        // null, counts as not yet made.
        var value = Volatile.Read(in boxedTarget);
        if (value is T target)
        {
            return target;
        }

        return MakeNonNull(ref boxedTarget, locker, factoryParam, factory);
    }

    private static T MakeNonNull<T,TParam>(ref object boxedTarget, object locker, TParam factoryParam, Func<TParam, T> factory) where T : struct
    {
        if (factory == null)
        {
            throw new ArgumentNullException("factory");
        }

        lock (locker)
        {
            // Coverity Issue: In the negative case, this is really a no-op.
            // Note that the original Volatile.Read in this method is NOT in
            // the negative (fall-through case) and so the volatile nature is
            // not vitiated.
            // coverity[boxing_issue]
            var value = Volatile.Read(in boxedTarget);
            if (value is T target)
            {
                return target;
            }

            // coverity[boxing_issue]
            target = factory(factoryParam);
            // The volatile write publishes the box so that the lock-free read in GetNonNull sees
            // the complete value.
            Volatile.Write(ref boxedTarget, target);
            return target;
        }
    }

    public static T GetNonNullUnlocked<T, TParam>(ref T target, TParam factoryParam, Func<TParam, T> factory) where T : class
    {
        // There is no lock, so concurrent callers that all see null may each run the factory.
        T instance = Volatile.Read(ref target);
        if (instance == null)
        {
            instance = MakeNonNullUnlocked(ref target, factoryParam, factory);
        }
        return instance;
    }

    private static T MakeNonNullUnlocked<T, TParam>(ref T target, TParam factoryParam, Func<TParam, T> factory) where T : class
    {
        if (factory == null)
        {
            throw new ArgumentNullException("factory");
        }

        T value = factory(factoryParam);
        if (value == null)
        {
            // A null result throws without touching the field.
            throw new InvalidOperationException();
        }

        // Only the first value to reach the field is stored. Returning the field rather than value
        // gives every caller that same stored instance, and the other results are dropped.
        Interlocked.CompareExchange(ref target, value, null);
        return target;
    }
// ReSharper restore UnusedParameter.Local
}
