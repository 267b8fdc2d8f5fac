/*
 * Loads 3D furniture icons one per frame instead of all at once. PrepearFurnitureIconsToLoad first
 * turns off rectangle updates on every given icon, shows the loader icon and keeps an enumerator
 * over the same sequence. Each Update call then turns updates back on for one icon and waits until
 * that icon's rectangle has a textured batch before moving to the next one. Loading shows the
 * loader widget and Loaded hides it. Update must be called every frame after preparation for the
 * icons to be released.
 */
using System;
using System.Collections.Generic;

namespace Craft
{
    /// <summary>
    /// Асинхронная(по кадрам) загрузка фурнитур
    /// </summary>
    public class BlockIconsFurnitureLoader
    {
        /// <summary>
        /// Иконка загрузки.
        /// </summary>
        private readonly LoaderWidget _loaderIcon;

        /// <summary>
        /// Состояние загрузки
        /// </summary>
        private LoadingState _state;
        /// <summary>
        /// Icons still waiting for their turn; null when nothing is being loaded, and then Update
        /// does nothing.
        /// </summary>
        private IEnumerator<BlockIconWidget> _blockIconsEnumerator;
        /// <summary>
        /// Icon whose updates were turned on most recently; null before the first step, or when the
        /// last enumerated icon had no Item, so the next Update advances at once.
        /// </summary>
        private BlockIconWidget _lastBlockIcon;
       

        public BlockIconsFurnitureLoader(WidgetsList children)
        {
            _loaderIcon = children.Find<LoaderWidget>("LoaderIcon");
            // The object starts in the Loaded state.
            SetState(LoadingState.Loaded);
        }
        public BlockIconsFurnitureLoader(LoaderWidget loaderWidget)
        {
            _loaderIcon = loaderWidget;
            SetState(LoadingState.Loaded);
        }

        public void Update()
        {
            if (_blockIconsEnumerator != null)
            {
                // While the last released icon still lacks a textured batch, the loader does not
                // advance.
                if(_lastBlockIcon!=null && !_lastBlockIcon.Rectangle.HasTexturedBatch)
                {
                    // The loader stays shown while the icon's rectangle is being updated, and is
                    // hidden otherwise.
                    if(_lastBlockIcon.IsRectangleUpdated)
                    {
                        SetState(LoadingState.Loading);
                    }
                    else
                    {
                        SetState(LoadingState.Loaded);
                    }

                    return; // не грузим следующую пока текстура не выставлена в последней,(что бы была хоть какая то индикация загрузки)
                }

                //текстура текущей выставлена, обрабатываем следующую
                if(_blockIconsEnumerator.MoveNext())
                {
                    var current = _blockIconsEnumerator.Current;
                    // Icons without an Item keep updates disabled and are not waited on.
                    if(current.Item!=null) 
                        current.RectangleUpdateDisabled = false;// разрешаем обновлять фурнитуру для данной иконки
                    _lastBlockIcon = current.Item != null ? current : null;
                }
                else
                {
                    // Once the sequence is exhausted, the loader is hidden and the enumerator is
                    // cleared, so later Update calls return at once.
                    SetState(LoadingState.Loaded);
                    _blockIconsEnumerator = null;
                }
            }
        }

        public void PrepearFurnitureIconsToLoad(IEnumerable<BlockIconWidget> furnituresBlockIconWidgets)
        {
            // Clearing the last icon lets the first Update go straight to MoveNext.
            _lastBlockIcon = null;
            foreach (var blockIconWidget in furnituresBlockIconWidgets)
            {
                // Every icon is frozen here so that Update can release them one at a time. The
                // sequence is enumerated again below, so a lazy query runs twice.
                blockIconWidget.RectangleUpdateDisabled = true;
            }

            SetState(LoadingState.Loading);
            _blockIconsEnumerator = furnituresBlockIconWidgets.GetEnumerator();
        }

        /// <summary>
        /// Repeated values are ignored, so loader visibility is only touched on a real change.
        /// </summary>
        private void SetState(LoadingState value)
        {
            if (_state == value)
                return;
            _state = value;
            StateChanged(_state);
        }

        private void StateChanged(LoadingState state)
        {
            switch (state)
            {
                case LoadingState.Loading:
                    _loaderIcon.IsVisible = true;
                    break;
                case LoadingState.Loaded:
                    _loaderIcon.IsVisible = false;
                    break;
                default:
                    // Any value other than Loading or Loaded throws.
                    throw new ArgumentOutOfRangeException(nameof(state), state, null);
            }
        }
    }
}
