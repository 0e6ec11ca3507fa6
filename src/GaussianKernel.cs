public static class GaussianKernel
{
    /// <summary>
    /// Sigma sets the spread and size the number of weights requested.
    /// </summary>
    public static float[] Calculate(double sigma, int size)
    {
        return null;
    }
}
