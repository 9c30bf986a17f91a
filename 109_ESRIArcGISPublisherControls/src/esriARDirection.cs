/*
 * Eight compass directions taken by both Pan methods. They are numbered clockwise from North (0),
 * each step adding one, so West is 6.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("A678F46B-D983-48B7-BE1E-BB410CA68B3A")]
	public enum esriARDirection
	{
		esriARDirectionNorth,
		esriARDirectionNorthEast,
		esriARDirectionEast,
		esriARDirectionSouthEast,
		esriARDirectionSouth,
		esriARDirectionSouthWest,
		esriARDirectionWest,
		esriARDirectionNorthWest
	}
}
