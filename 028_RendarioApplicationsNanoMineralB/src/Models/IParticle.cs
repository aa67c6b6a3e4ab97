/*
 * Particle identity, its owning tileset and its bounding rectangle, alongside separate min and max
 * X and Y integer bounds.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
	public interface IParticle
	{
		Guid Id { get; }
		Guid TilesetId { get; }
        Rectangle RegionBounds { get;  }
	    int RegionBounds_MinX { get; }
	    int RegionBounds_MinY { get; }
		int RegionBounds_MaxX { get; }
		int RegionBounds_MaxY { get; }
    }
}
