/*
 * Wraps a core transformation matrix holding a rotation quaternion and a translation. Instances
 * come from an existing core object, from seven component values, or from the shared Identity. The
 * properties read straight through to the core object, and + and - call core operations and wrap
 * each result in a new instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping;

public sealed class TransformationMatrix
{
    /// <summary>
    /// The wrapped core object; every property and operator reads it or calls through it.
    /// </summary>
    internal CoreTransformationMatrix CoreMatrix { get; }

    /// <summary>
    /// Lets the compiler treat the result as non-null whenever cm is non-null.
    /// </summary>
    [return: NotNullIfNotNull(nameof(cm))]
    internal static TransformationMatrix? CreateFromCore(CoreTransformationMatrix cm)
    {
        // A null core object maps to null rather than to a wrapper around null.
        if (cm is null) { return null; }
        return new(cm);
    }

    private TransformationMatrix(CoreTransformationMatrix cm) => CoreMatrix = cm;

    /// <summary>
    /// The seven values pass unchanged to the core factory.
    /// </summary>
    public static TransformationMatrix Create(double quaternionX, double quaternionY, double quaternionZ, double quaternionW, double translationX, double translationY, double translationZ) => 
        new(CoreTransformationMatrix.CreateWithQuaternionAndTranslation(quaternionX, quaternionY, quaternionZ, quaternionW, translationX, translationY, translationZ));

    public double QuaternionX => CoreMatrix.QuaternionX;
    public double QuaternionY => CoreMatrix.QuaternionY;
    public double QuaternionZ => CoreMatrix.QuaternionZ;
    public double QuaternionW => CoreMatrix.QuaternionW;
    public double TranslationX => CoreMatrix.TranslationX;
    public double TranslationY => CoreMatrix.TranslationY;
    public double TranslationZ => CoreMatrix.TranslationZ;

    public static TransformationMatrix operator +(TransformationMatrix matrix1, TransformationMatrix matrix2) 
    {
        // The checks run before CoreMatrix is read, so a null operand raises ArgumentNullException
        // naming it.
        if (matrix1 is null) { throw new ArgumentNullException(nameof(matrix1));  }
        if (matrix2 is null) { throw new ArgumentNullException(nameof(matrix2)); }
        return new TransformationMatrix(matrix1.CoreMatrix.AddTransformation(matrix2.CoreMatrix));
    }
    
    public static TransformationMatrix operator -(TransformationMatrix matrix1, TransformationMatrix matrix2)
    {
        if (matrix1 is null) { throw new ArgumentNullException(nameof(matrix1)); }
        if (matrix2 is null) { throw new ArgumentNullException(nameof(matrix2)); }
        return new TransformationMatrix(matrix1.CoreMatrix.SubtractTransformation(matrix2.CoreMatrix));
    }
    
    /// <summary>
    /// Built once when the type initializes, so every read returns the same instance.
    /// </summary>
    public static TransformationMatrix Identity { get; } = new(CoreTransformationMatrix.CreateIdentityMatrix());
}
