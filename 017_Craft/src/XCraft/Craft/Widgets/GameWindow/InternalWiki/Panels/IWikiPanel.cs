/*
 * Contract for a wiki panel with an update step and enter and leave hooks.
 */
using XCraft.Craft.Widgets.GameWindow.InternalWiki.Enums;
using XCraft.Craft.Widgets.GameWindow.InternalWiki.Panels;

namespace XCraft.Craft.Widgets.GameWindow.InternalWiki.Panels
{
	interface IWikiPanel
	{
		void Update();
		void Enter();
		void Leave();
	}
}
