/*
 * Finds a child widget of a given type and name inside a container for tests, running the search
 * through Dispatcher. It throws MissingFieldException when nothing matches, and the Enum overload
 * turns the value into a name with WidgetsManager.UIName.
 */
using System;
using System.Linq;
using Craft;
using Core;

namespace XCraft.Test.Integration.Framework.Extension
{
	internal static class WidgetExtension
	{
		public static T GetChildrenWidget<T>(this ContainerWidget containerWidget, string name) where T : Widget
		{
			T childrenWidget = null;
			Dispatcher.Dispatch(() =>
			{
				// SingleOrDefault throws if two children of type T share the name. The result is
				// read after Dispatch returns, so the search must have run by then.
				childrenWidget = containerWidget.AllChildren
					.OfType<T>()
					.SingleOrDefault(w => w.Name == name);
			}, true);

			if (childrenWidget == default)
			{
				throw new MissingFieldException($"The `{name}` widget was not found in the `{containerWidget.Name}`.");
			}

			return childrenWidget;
		}

		public static T GetChildrenWidget<T>(this ContainerWidget containerWidget, Enum e)
			where T : Widget
		{
			return containerWidget.GetChildrenWidget<T>(WidgetsManager.UIName(e));
		}
	}
}
