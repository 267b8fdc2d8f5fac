using System;
using System.Collections.Generic;

namespace Craft
{
    /// <summary>
    /// What a player sees the world through: one camera of each game mode, one of them (or another
    /// camera, e.g. a blueprint's) active.
    /// </summary>
    public class View
    {
        private readonly List<Camera> m_cameras = new List<Camera>();

        private Camera m_activeCamera;

        public View(ComponentPlayer componentPlayer)
        {
            ComponentPlayer = componentPlayer;
            m_cameras.Add(new FppCamera(this));
            m_cameras.Add(new TppCamera(this));
            m_cameras.Add(new TpfpCamera(this));
            m_cameras.Add(new OrbitCamera(this));
            m_cameras.Add(new FixedCamera(this));
        }

        public ComponentPlayer ComponentPlayer { get; }

        public Camera ActiveCamera
        {
            get => m_activeCamera;
            set
            {
                if (value != m_activeCamera)
                {
                    value.Activate(m_activeCamera);
                    m_activeCamera = value;
                }
            }
        }

        public T FindCamera<T>(bool throwOnError) where T : Camera
        {
            foreach (Camera camera in m_cameras)
            {
                if (camera is T result)
                {
                    return result;
                }
            }
            if (throwOnError)
            {
                throw new InvalidOperationException($"Camera {typeof(T).Name} not found.");
            }
            return null;
        }

        public void UpdateActiveCamera(CameraGameMode cameraGameMode)
        {
            switch (cameraGameMode)
            {
                case CameraGameMode.FirstPerson:
                    ActiveCamera = FindCamera<FppCamera>(true);
                    break;
                case CameraGameMode.ThirdPerson:
                    ActiveCamera = FindCamera<TppCamera>(true);
                    break;
                case CameraGameMode.ThirdPersonFront:
                    ActiveCamera = FindCamera<TpfpCamera>(true);
                    break;
                case CameraGameMode.OrbitCamera:
                    ActiveCamera = FindCamera<OrbitCamera>(true);
                    break;
                case CameraGameMode.FixedCamera:
                    ActiveCamera = FindCamera<FixedCamera>(true);
                    break;
            }
        }
    }
}
