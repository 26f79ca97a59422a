/// <summary>
/// Plain lazy singleton for managers that Game drives itself (not a MonoBehaviour). The instance is
/// made on first access.
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T mInstance;

    public static T Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new T();
            }
            return mInstance;
        }
    }
}
