using System;

namespace Acme.Server.Common
{
    /// <summary>
    /// Base of the services and config collections. The first read of Instance creates T and then
    /// calls its Init; the instance is stored before Init runs, so an Init that reads Instance again
    /// gets the same object. Dispose drops the instance, so the next read creates a new one.
    /// </summary>
    public class Singleton<T> : ISingleton, IDisposable
        where T : class, ISingleton, IDisposable, new()
    {
        private static readonly object sLock = new object();
        private static T sInstance;

        public static T Instance
        {
            get
            {
                if (sInstance == null)
                {
                    lock (sLock)
                    {
                        if (sInstance == null)
                        {
                            T instance = new T();
                            sInstance = instance;
                            instance.Init();
                        }
                    }
                }
                return sInstance;
            }
        }

        public virtual void Init()
        {
        }

        public virtual void Dispose()
        {
            lock (sLock)
            {
                if (ReferenceEquals(sInstance, this))
                {
                    sInstance = null;
                }
            }
        }
    }
}
