using System;
using NordaRia.Runtime;

namespace NordaRia.LayerManager
{
	/// <summary>
	/// Provides the functionality for getting the handle to the image list, associated with an image collection,
	/// that contains the images that need to be displayed within the node of a tree view control.
	/// </summary>
	public struct LayerFilterDisplayImages
	{
		/// <summary>
		/// A handle to the image list holding the tree-node images; this struct does not own or
		/// free it.
		/// </summary>
		internal IntPtr m_imageListHandle;
		/// <summary>
		/// The default struct has a zero handle and both indices at 0, so the unselected and
		/// selected states share the first image.
		/// </summary>
		internal int    m_normalImageIndex;
		/// <summary>
		/// With (handle, 2, 5), unselected nodes show image 2 and selected nodes show image 5.
		/// </summary>
		internal int    m_selectedImageIndex;

		/// <summary>
		/// Neither index is range-checked against the image list.
		/// </summary>
		public LayerFilterDisplayImages(IntPtr imageListHandle, int imageIndex, int selectedImageIndex)
		{	m_imageListHandle = imageListHandle;
			m_normalImageIndex = imageIndex;
			m_selectedImageIndex = selectedImageIndex;
		}

		/// <summary>
		/// Retrieves the index of the image in the image list that needs to be displayed when a node is in the unselected state
		/// </summary>
		/// <returns>Returns the index of the image in the image list that needs to be displayed when a node is in the unselected state</returns>
		public int ImageIndex
		{	get {	return m_normalImageIndex; }
		}

		/// <summary>
		/// Retrieves the handle to the image list that contains the images that need to be displayed within the node of a tree view control
		/// </summary>
		/// <returns>Returns the handle to the image list</returns>
		public IntPtr ImageListHandle
		{	get {	return m_imageListHandle; }
		}

		/// <summary>
		/// Retrieves the index of the image in the image list that needs to be displayed when a node is in the selected state
		/// </summary>
		/// <returns>Returns the index of the image in the image list</returns>
		public int SelectedImageIndex
		{	get {	return m_selectedImageIndex; }
		}
	}
}
