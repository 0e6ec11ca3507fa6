/// <summary>
/// Builds size Gaussian weights centred on the array's middle and scaled to sum to one; size 9 puts
/// offsets -4 to 4 around index 4.
/// </summary>
public static class GaussianKernel
{
    public static float[] Calculate(double sigma, int size)
    {
        var weights = new float[size];
        double sum = 0;
        for (int i = 0; i < size; i++)
        {
            double x = i - (size - 1) * 0.5;
            weights[i] = (float)System.Math.Exp(-x * x / (2 * sigma * sigma));
            sum += weights[i];
        }
        for (int i = 0; i < size; i++) weights[i] = (float)(weights[i] / sum);
        return weights;
    }
}
