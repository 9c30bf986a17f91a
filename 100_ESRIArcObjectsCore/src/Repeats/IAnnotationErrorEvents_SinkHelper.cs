namespace ESRI.ArcObjects.Core
{
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	internal sealed class IAnnotationErrorEvents_SinkHelper: global::ESRI.ArcObjects.Core.IAnnotationErrorEvents
	{
		/// <summary>
		/// Zero until advised; the connection cookie used to disconnect.
		/// </summary>
		public int m_dwCookie = 0;
		public IAnnotationErrorEvents_TooManyOverflowEventHandler m_TooManyOverflowDelegate = null;
		public IAnnotationErrorEvents_ErrorAddingElementsEventHandler m_ErrorAddingElementsDelegate = null;
		/// <summary>
		/// With no subscriber this returns false; with several, only the last handler's result is
		/// returned to the component.
		/// </summary>
		public bool TooManyOverflow(int A_1)
		{
			// Raise the event only if there are some subscribers
			if (m_TooManyOverflowDelegate != null)
			{
				return this.m_TooManyOverflowDelegate((int) A_1);
			}
			// default(bool) is false, so an unsubscribed sink always answers false.
			return default(bool);
		}
		public void ErrorAddingElements()
		{
			// Raise the event only if there are some subscribers
			if (m_ErrorAddingElementsDelegate != null)
			{
				this.m_ErrorAddingElementsDelegate();
			}
		}
		internal IAnnotationErrorEvents_SinkHelper()
		{
		}
	}
}
