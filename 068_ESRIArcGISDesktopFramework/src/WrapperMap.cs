using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Desktop.Framework
{
	/// <summary>
	/// Maps native interface pointers to their managed wrappers. Entries hold weak GC handles, so
	/// the map never keeps a wrapper alive. Every access takes the lock on s_RCWMap.
	/// </summary>
	internal class WrapperMap
	{
		/// <summary>
		/// Returns the live wrapper for nativePtr, a new one when create is true, or null
		/// otherwise. A null pointer always gives null.
		/// </summary>
		public static unsafe Application GetApplication(IUnknown* nativePtr, bool create)
		{
			if(nativePtr == null)
				return null;

			// The key is the pointer address, and every wrapper type shares this one map.
			IntPtr key = (IntPtr)nativePtr;
			lock (s_RCWMap)
			{
				if(s_RCWMap.ContainsKey(key))
				{
					GCHandle gc = s_RCWMap[key];
					// This cast throws if this pointer was registered as a different wrapper type.
					Application value = (Application)gc.Target;
					if(value != null)
						return value;

					// If the target has been freed, then this is a stale wrapper
					// and we can remove it from the wrapper map.
					s_RCWMap.Remove(key);
					// gc is a copy of the handle value, so it can still be freed after its entry
					// is removed.
					gc.Free();
				}

				// No entry exists in the map, so create a new entry (if "create" is requested).
				if(!create)
					return null;

				// Nothing here adds the new wrapper to the map; later lookups find it only after
				// SetWrapper registers it. The constructor runs inside the lock, and Monitor locks
				// are reentrant, so it may call SetWrapper itself.
				Application wrapper = new Application(nativePtr);
				return wrapper;
			}
		}


		/// <summary>
		/// Registers wrapper under nativePtr unless an entry already exists. The first registration
		/// wins, and later ones are ignored even with another object. A null pointer is ignored.
		/// </summary>
		public static unsafe void SetWrapper(IUnknown* nativePtr, JumpList wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						// The handle is weak, so the wrapper can still be collected. A later
						// lookup then finds a null Target and drops the entry.
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}


		public static unsafe void SetWrapper(IUnknown* nativePtr, Configuration wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}


		public static unsafe void SetWrapper(IUnknown* nativePtr, AppConfiguration.ConfigurationHook wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}


		public static unsafe void SetWrapper(IUnknown* nativePtr, PropertySheet wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}


		/// <summary>
		/// Drops and frees the entry for nativePtr. A null or unknown pointer does nothing.
		/// </summary>
		internal static unsafe void Remove(IUnknown* nativePtr)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr) nativePtr;
				lock(s_RCWMap)
				{
					if(s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = s_RCWMap[key];
						// Each handle must be freed exactly once; removing the entry alone would
						// leave the handle allocated.
						gc.Free();
						s_RCWMap.Remove(key);
					}
				}
			}
		}


		/// <summary>
		/// Frees every handle and empties the map. Wrappers referenced elsewhere stay alive, but
		/// lookups no longer find them.
		/// </summary>
		internal static void Clear()
		{
			lock(s_RCWMap)
			{
				foreach(GCHandle gc in s_RCWMap.Values)
				{
					gc.Free();
				}

				s_RCWMap.Clear();
			}
		}

		/// <summary>
		/// The map owns these handles; only Remove, Clear and a stale lookup free them.
		/// </summary>
		private static Dictionary<IntPtr, GCHandle> s_RCWMap =new Dictionary<IntPtr, GCHandle>();

		/// <summary>
		/// Same lookup rules as GetApplication, for View wrappers.
		/// </summary>
		public static unsafe View GetView(IUnknown* nativePtr, bool create)
		{
			if(nativePtr == null)
				return null;

			IntPtr key = (IntPtr)nativePtr;
			lock (s_RCWMap)
			{
				if(s_RCWMap.ContainsKey(key))
				{
					GCHandle gc = s_RCWMap[key];
					View value = (View)gc.Target;
					if(value != null)
						return value;

					// If the target has been freed, then this is a stale wrapper
					// and we can remove it from the wrapper map.
					s_RCWMap.Remove(key);
					gc.Free();
				}

				// No entry exists in the map, so create a new entry (if "create" is requested).
				if(!create)
					return null;

				View wrapper = new View(nativePtr);
				return wrapper;
			}
		}


		/// <summary>
		/// Same lookup rules as GetApplication, for Extension wrappers.
		/// </summary>
		public static unsafe Extension GetExtension(IUnknown* nativePtr, bool create)
		{
			if(nativePtr == null)
				return null;

			IntPtr key = (IntPtr)nativePtr;
			lock (s_RCWMap)
			{
				if(s_RCWMap.ContainsKey(key))
				{
					GCHandle gc = s_RCWMap[key];
					Extension value = (Extension)gc.Target;
					if(value != null)
						return value;

					// If the target has been freed, then this is a stale wrapper
					// and we can remove it from the wrapper map.
					s_RCWMap.Remove(key);
					gc.Free();
				}

				// No entry exists in the map, so create a new entry (if "create" is requested).
				if(!create)
					return null;

				Extension wrapper = new Extension(nativePtr);
				return wrapper;
			}
		}


		/// <summary>
		/// Same first-registration-wins rule as the other SetWrapper overloads.
		/// </summary>
		public static unsafe void SetWrapper(IUnknown* nativePtr, ViewCollection wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}


		public static unsafe void SetWrapper(IUnknown* nativePtr, DockViewCollection wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}


		public static unsafe void SetWrapper(IUnknown* nativePtr, State wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}


		public static unsafe void SetWrapper(IUnknown* nativePtr, StatusBar wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}


		public static unsafe void SetWrapper(IUnknown* nativePtr, SettingsList wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}


		public static unsafe void SetWrapper(IUnknown* nativePtr, Settings wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}


		public static unsafe void SetWrapper(IUnknown* nativePtr, Application wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}


		/// <summary>
		/// Same lookup rules as GetApplication, for Plugin wrappers.
		/// </summary>
		public static unsafe Plugin GetPlugin(IUnknown* nativePtr, bool create)
		{
			if(nativePtr == null)
				return null;

			IntPtr key = (IntPtr)nativePtr;
			lock (s_RCWMap)
			{
				if(s_RCWMap.ContainsKey(key))
				{
					GCHandle gc = s_RCWMap[key];
					Plugin value = (Plugin)gc.Target;
					if(value != null)
						return value;

					// If the target has been freed, then this is a stale wrapper
					// and we can remove it from the wrapper map.
					s_RCWMap.Remove(key);
					gc.Free();
				}

				// No entry exists in the map, so create a new entry (if "create" is requested).
				if(!create)
					return null;

				Plugin wrapper = new Plugin(nativePtr);
				return wrapper;
			}
		}


		public static unsafe void SetWrapper(IUnknown* nativePtr, ComponentInfo wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}


		/// <summary>
		/// Same lookup rules as GetApplication, for DockView wrappers.
		/// </summary>
		public static unsafe DockView GetDockView(IUnknown* nativePtr, bool create)
		{
			if(nativePtr == null)
				return null;

			IntPtr key = (IntPtr)nativePtr;
			lock (s_RCWMap)
			{
				if(s_RCWMap.ContainsKey(key))
				{
					GCHandle gc = s_RCWMap[key];
					DockView value = (DockView)gc.Target;
					if(value != null)
						return value;

					// If the target has been freed, then this is a stale wrapper
					// and we can remove it from the wrapper map.
					s_RCWMap.Remove(key);
					gc.Free();
				}

				// No entry exists in the map, so create a new entry (if "create" is requested).
				if(!create)
					return null;

				DockView wrapper = new DockView(nativePtr);
				return wrapper;
			}
		}


		public static unsafe void SetWrapper(IUnknown* nativePtr, Plugin wrapper)
		{
			if(nativePtr != null)
			{
				IntPtr key = (IntPtr)nativePtr;
				lock (s_RCWMap)
				{
					if(!s_RCWMap.ContainsKey(key))
					{
						GCHandle gc = GCHandle.Alloc(wrapper, GCHandleType.Weak);
						s_RCWMap.Add(key, gc);
					}
				}
			}
		}
	}
}
