using System;

namespace SydaLia.Net
{

	/// <summary>
	/// Owns a native annotation and deletes it when disposed,
	/// unless ownership was handed over by release.
	/// </summary>
	public unsafe partial class NativeAnnotationHandle : IDisposable
	{
		/// <summary>
		/// Null means nothing is owned; the handle then deletes nothing.
		/// </summary>
		private SydaLia.Annotation* m_p;

		/// <summary>
		/// Takes ownership of the pointer; do not delete it elsewhere afterwards.
		/// </summary>
		public NativeAnnotationHandle(SydaLia.Annotation* p)
		{
			m_p = p;
		}

		public NativeAnnotationHandle()
		{
			m_p = null;
		}

		/// <summary>
		/// Swaps the new pointer in, then disposing the temporary deletes the old one; resetting to
		/// the same pointer would delete it.
		/// </summary>
		public void reset(SydaLia.Annotation* p)
		{
			using (NativeAnnotationHandle previous = new NativeAnnotationHandle(p))
			{
				previous.swap(this);
			}
		}

		/// <summary>
		/// Hands ownership to the caller and leaves the handle empty, so Dispose will not delete
		/// it.
		/// </summary>
		public SydaLia.Annotation* release()
		{
			SydaLia.Annotation* p = m_p;
			m_p = null;
			return p;
		}

		/// <summary>
		/// Exchanges ownership only; nothing is deleted here.
		/// </summary>
		public void swap(NativeAnnotationHandle other)
		{
			SydaLia.Annotation* p = m_p;
			m_p = other.m_p;
			other.m_p = p;
		}

		protected virtual void Dispose(bool disposing)
		{
			// Runs on every Dispose call, so the delete has to tolerate a null pointer and
			// repeated calls.
			DeleteAnnotation();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

}
