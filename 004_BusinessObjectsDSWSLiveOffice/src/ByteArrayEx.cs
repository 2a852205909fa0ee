/*
 * Gathers byte chunks with their used lengths, then copies each chunk's used prefix, in append
 * order, into one array.
 */
using System;
using System.Collections;

namespace BusinessObjects.DSWS.LiveOffice
{
	public class ByteArrayEx
	{
		private ArrayList m_byteArrays;
		private ArrayList m_sizeArrays;
		private int m_nTotalSize;

		public ByteArrayEx ()
		{
			m_byteArrays = new ArrayList ();
			m_sizeArrays = new ArrayList ();
			m_nTotalSize = 0;
		}

		public void Append (byte[] byteArray, int nSize)
		{
			// Non-positive sizes are skipped and never reach the total.
			if (nSize > 0) {
				m_byteArrays.Add (byteArray);
				m_sizeArrays.Add (nSize);
				m_nTotalSize += nSize;
			}
		}

		public byte[] toByteArray ()
		{
			// Stays null when nothing was appended, instead of becoming empty.
			byte[] byteArray = null;
			if (m_nTotalSize > 0) {
				byteArray = new byte[m_nTotalSize];
				int i = 0;

				for (int j = 0, c = m_byteArrays.Count; j < c; j++) {
					byte[] tmpArray = (byte[])m_byteArrays [j];
					int size = Convert.ToInt32 (m_sizeArrays [j]);
					// Copies only the first size bytes of each chunk.
					for (int x = 0; x < size; x++)
						byteArray [i++] = tmpArray [x];
				}
			}

			return byteArray;
		}

	}
}
