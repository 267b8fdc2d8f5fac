/*
 * Groups several in-game containers behind one container and forwards lifecycle calls to each
 * added child, in the order they were added.
 */
using System.Collections.Generic;
using TemplatesDatabase;

namespace Craft
{
	/// <summary>
	/// Класс, описывающий контейнер(-ы) в игровом мире
	/// </summary>
	public abstract class InGameCantainerGroupWidget : InGameCantainerWidget
	{
		private readonly List<InGameCantainerWidget> _containers;

		public InGameCantainerGroupWidget()
		{
			_containers = new List<InGameCantainerWidget>();
		}

		protected void AddInGameCantainer(InGameCantainerWidget inGameCantainerWidget)
		{
			// Adding the same container twice has no effect, so no child is called twice.
			if (!_containers.Contains(inGameCantainerWidget))
			{
				_containers.Add(inGameCantainerWidget);
			}
		}

		#region MODEL-CONTROLLER

		public override void Initialize(ComponentPlayer componentPlayer, ValuesDictionary vdComponentGUI)
		{
			base.Initialize(componentPlayer, vdComponentGUI);
			// The base is initialized first; only children added before this call get initialized.
			_containers.ForEach(container => container.Initialize(componentPlayer, vdComponentGUI));
		}

		/// <summary>
		/// Обновление видимости контента
		/// </summary>
		public override void UpdateContentVisible()
		{
			_containers.ForEach(container => container.UpdateContentVisible());
		}

		public override void OnEntityAdded()
		{
			_containers.ForEach(container => container.OnEntityAdded());
		}

		public override void Dispose()
		{
			// Only the children are disposed or saved; the base versions of these methods are not
			// called.
			_containers.ForEach(container => container.Dispose());
		}

		public override void Save(ValuesDictionary valuesDictionary, CoreEntity.EntityToIdMap entityToIdMap)
		{
			// Every child writes into the same dictionary.
			_containers.ForEach(container => container.Save(valuesDictionary, entityToIdMap));
		}

		#endregion
	}
}
