using System.Windows.Media.Media3D;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interfaces
{
    /// <summary>
    /// A 4×4 transform between stage coordinate systems, row vectors as in WPF's Matrix3D: the
    /// translation is in the fourth row. It becomes a Matrix3D where it is stored.
    /// </summary>
    public struct StageMatrix
    {
        private readonly double m11, m12, m13, m14, m21, m22, m23, m24, m31, m32, m33, m34, offsetX, offsetY, offsetZ, m44;

        public StageMatrix(double m11, double m12, double m13, double m14,
                           double m21, double m22, double m23, double m24,
                           double m31, double m32, double m33, double m34,
                           double offsetX, double offsetY, double offsetZ, double m44)
        {
            this.m11 = m11; this.m12 = m12; this.m13 = m13; this.m14 = m14;
            this.m21 = m21; this.m22 = m22; this.m23 = m23; this.m24 = m24;
            this.m31 = m31; this.m32 = m32; this.m33 = m33; this.m34 = m34;
            this.offsetX = offsetX; this.offsetY = offsetY; this.offsetZ = offsetZ; this.m44 = m44;
        }

        public static implicit operator Matrix3D(StageMatrix m)
        {
            return new Matrix3D(m.m11, m.m12, m.m13, m.m14, m.m21, m.m22, m.m23, m.m24,
                                m.m31, m.m32, m.m33, m.m34, m.offsetX, m.offsetY, m.offsetZ, m.m44);
        }
    }
}
