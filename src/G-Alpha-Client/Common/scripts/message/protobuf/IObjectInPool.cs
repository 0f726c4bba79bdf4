/*
 * Contracts for pooled objects: clearing state for reuse, and handing out instances.
 */
namespace Proto
{
    public interface IObjectInPool
    {
        void reset();
    }

    public interface IPool
    {
        object pop();
    }
}
