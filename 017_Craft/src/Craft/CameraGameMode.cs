namespace Craft
{
	public enum CameraGameMode
	{
		FirstPerson,
		ThirdPerson,
		ThirdPersonFront,
		OrbitCamera,
		FixedCamera
	}
}
