using System;
using System.Runtime.InteropServices;

namespace SydaLia
{
	/// <summary>
	/// The kinds of native annotation.
	/// </summary>
	public enum AnnotationKind
	{
		Length,
		Text,
		Angle,
		Arc,
	}

	/// <summary>
	/// A native annotation, as images carry them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Annotation
	{
		public AnnotationKind Kind;
	}
}

namespace SydaLia.Net
{
	/// <summary>
	/// A length measured on an image.
	/// </summary>
	public class LengthAnnotation : LengthAnnotationElement
	{
	}

	/// <summary>
	/// A text placed on an image.
	/// </summary>
	public class TextAnnotation : TextAnnotationElement
	{
	}

	/// <summary>
	/// An angle measured on an image.
	/// </summary>
	public class AngleAnnotation : AngleAnnotationElement
	{
	}

	/// <summary>
	/// An arc drawn on an image.
	/// </summary>
	public class ArcAnnotation : ArcAnnotationElement
	{
	}

	public partial class ToCppAnnotationVisitor
	{
		public ToCppAnnotationVisitor()
		{
			m_pAnnotation = new NativeAnnotationHandle();
		}

		/// <summary>
		/// Each visit replaces the annotation built by the one before, unless GetAnnotation took it.
		/// </summary>
		public override unsafe void Visit(LengthAnnotation annotation)
		{
			m_pAnnotation.reset(Module1.ConstructAnnotation(AnnotationKind.Length));
		}

		public override unsafe void Visit(TextAnnotation annotation)
		{
			m_pAnnotation.reset(Module1.ConstructAnnotation(AnnotationKind.Text));
		}

		public override unsafe void Visit(AngleAnnotation annotation)
		{
			m_pAnnotation.reset(Module1.ConstructAnnotation(AnnotationKind.Angle));
		}

		public override unsafe void Visit(ArcAnnotation annotation)
		{
			m_pAnnotation.reset(Module1.ConstructAnnotation(AnnotationKind.Arc));
		}
	}

	public unsafe partial class NativeAnnotationHandle
	{
		/// <summary>
		/// Deletes the owned annotation, if any; a second call finds null and does nothing.
		/// </summary>
		private void DeleteAnnotation()
		{
			Module1.delete(m_p, (ulong)sizeof(SydaLia.Annotation));
			m_p = null;
		}
	}
}

internal partial class Module1
{
	internal static unsafe SydaLia.Annotation* ConstructAnnotation(SydaLia.AnnotationKind kind)
	{
		var annotation = (SydaLia.Annotation*)Marshal.AllocHGlobal(sizeof(SydaLia.Annotation));
		annotation->Kind = kind;
		return annotation;
	}
}
