/*
 * Lazily creates one shared T with its parameterless constructor on the first read of Instance,
 * then keeps returning it.
 */
using UnityEngine;

public abstract class CSharpSingletion<T> where T : new()
{
    #region Instance

    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new T();
            }

            return instance;
        }
    }

    protected CSharpSingletion() { }

    #endregion

}
