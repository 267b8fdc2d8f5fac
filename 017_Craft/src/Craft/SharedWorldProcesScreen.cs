/*
 * Base for progress screens of shared-world operations, which cancel the running operation when
 * the connection is lost or the cancel button is clicked. Enter creates a fresh
 * CancellationTokenSource for each run. Derived classes supply the cancel, progress, completion
 * and failure handlers.
 */
using System.Threading;
using Core;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums;
using XCraft.Craft.Controllers;
using XCraft.Craft.Controllers.WebManagerComponents;
using XCraft.Craft.Controllers.SharedWorld;
using XCraft.Craft.Widgets;
using EventsFirebaseAnalytics = XCraft.Craft.Analytics.FirebaseAnalytics.Events;

namespace Craft
{
    public abstract class SharedWorldProcesScreen : ProcesScreen
    {
        protected CancellationTokenSource CancellationTokenSource;

        protected abstract void CancelProcess(OperationResultEnum operationResultEnum);

        protected abstract void UpdateProgress((int, int, ShareWorldStateXcraft) progressData);

        protected abstract void OnProcessCompleted();

        protected abstract void OnProcessFailed();

        public override void Update()
        {
            base.Update();
            // The check on CancelButton visibility limits this to the time cancelling is still
            // offered. It can still fire on every frame while both conditions hold.
            if (!WebManager.IsInternetConnectionAvailable() && CancelButton.IsVisible)
            {
                CancelProcess(OperationResultEnum.Fail);
                TopMessageWidget.Show(null, null, 2f);
            }
            
            if (CancelButton.IsClicked)
            {
                CancelProcess(OperationResultEnum.Cancel);
            }
        }

        public override void Enter(object[] parameters)
        {
            base.Enter(parameters);
            CancellationTokenSource = new CancellationTokenSource();
        }

        public override void Leave()
        {
            base.Leave();
            // Leaving disposes the shared file load controller instance.
            FileLoadController.GetInstance.Dispose();
        }
    }
}
