namespace Common
{
    /// <summary>
    /// Base of the game's managers: one instance of T, made on first use of Instance.
    /// </summary>
    public class Singleton<T> where T : class, new()
    {
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                    instance = new T();
                return instance;
            }
        }
    }
}
