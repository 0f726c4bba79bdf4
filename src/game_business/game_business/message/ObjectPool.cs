/*
 * pop always constructs a new T; push only resets the returned object and keeps nothing.
 */
namespace Proto
{
    public class ObjectPool<T> : IPool where T : IObjectInPool,new()
    {
        public object pop()
        {
            return new T();
        }

        public void push(T obj)
        {
            if (obj != null)
                obj.reset();
        }
    }
}
