using System;

namespace SydaLia.Net
{
	/// <summary>
	/// Implements the visitor pattern, converting managed annotations
	/// into native annotations so they can be passed to the images.
	/// </summary>
	public partial class ToCppAnnotationVisitor : AnnotationVisitor, IDisposable
	{
		/// <summary>
		/// Holds the native annotation built during a visit until GetAnnotation takes it.
		/// </summary>
		private readonly NativeAnnotationHandle m_pAnnotation;

		public unsafe IntPtr GetAnnotation()
		{ 
			// Transfers ownership to the caller, who must delete it; a second call returns a zero
			// pointer.
			return new IntPtr(m_pAnnotation.release());						
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Deletes any annotation that GetAnnotation never took.
				m_pAnnotation.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}

}
