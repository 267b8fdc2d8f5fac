/*
 * Three drawing states for a block icon: none, rectangle or common.
 */
using Core;
using Core.Graphics;
using System.Drawing;
using System.Drawing.Imaging;

namespace XCraft.Craft.Widgets.Primitives.BlockIcon
{
	public enum DrawState
	{
		None,
		Rectangle,
		Common,
	}

}
