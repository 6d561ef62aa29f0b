/*
 * Sets every element of an array to one value, in place.
 */
namespace ToolsNUtils.AgLight.Misc
{
    public static class ArrayUtils<T>
    {
        public static void Fill(T[] array, T val)
        {
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = val;
            }
        }
    }
}
