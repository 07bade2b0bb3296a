/// <summary>
/// Containers for cached data.
/// </summary>
public static class ContainerUtils
{
    /// <summary>
    /// Holds a cached value until Release drops it.
    /// </summary>
    public class CacheDataByCommand<T> where T : class
    {
        public T data = null;

        public void Release()
        {
            data = null;
        }
    }
}
