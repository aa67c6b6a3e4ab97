/*
 * Annotations use double dispatch: a caller hands a visitor to an annotation's Accept, which casts
 * itself to its matching annotation type so that the visitor's Visit overload for that type runs.
 * ColorLabel pairs a color with a text label.
 */
using SydaLia.Types;
using SydaLia.Types.Aldalix;

namespace SydaLia.Net
{
	/// <summary>
	/// Derive from this class to implement your own visitor.
	/// </summary>
	public abstract class AnnotationVisitor
	{
		public abstract void Visit(ArcAnnotation annotation);

		public abstract void Visit(AngleAnnotation annotation);

		public abstract void Visit(TextAnnotation annotation);

		public abstract void Visit(LengthAnnotation annotation);
	}

	/// <summary>
	/// Annotation base class.
	/// </summary>
	public abstract class Annotation
    {
		public abstract void Accept(AnnotationVisitor v);
	}

	public class LengthAnnotationElement : Annotation
	{
		/// <summary>
		/// The cast fixes at compile time which Visit overload is called, so each element reaches
		/// the handler for its own annotation type.
		/// </summary>
		public override void Accept(AnnotationVisitor v) { v.Visit((LengthAnnotation)this); }
	}

	public class TextAnnotationElement : Annotation
	{
		public override void Accept(AnnotationVisitor v) { v.Visit((TextAnnotation)this); }
	}

	public class AngleAnnotationElement : Annotation
	{
		public override void Accept(AnnotationVisitor v) { v.Visit((AngleAnnotation)this); }
	}

	public class ArcAnnotationElement : Annotation
	{
		public override void Accept(AnnotationVisitor v) { v.Visit((ArcAnnotation)this); }
	}

	public class ColorLabel
	{
		public Color Color;
		public string Label;

		public ColorLabel(Color color, string label)
		{
			Color = color;
			Label = label;
		}
	}
}
