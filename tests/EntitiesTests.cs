using System.Linq;
using Core;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib;
using Xunit;

namespace Tests
{
    public class EntitiesTests
    {
        /// <summary>
        /// One frame of the world's subsystems, time first, as the game runs them.
        /// </summary>
        private static void FrameSubsystems(Project project, float dt)
        {
            foreach (IUpdateable updateable in project.Subsystems.OfType<IUpdateable>().OrderBy(u => u.UpdateOrder))
            {
                updateable.Update(dt);
            }
        }

        [Fact]
        public void DayTurnsToNightAndBackOverTheFramesOfAChangingDay()
        {
            Project project = ComponentsTests.NewWorld((int)ItemId.Stone, out _, "Player");
            var timeOfDay = project.FindSubsystem<SubsystemTimeOfDay>(true);
            var sky = project.FindSubsystem<SubsystemSky>(true);
            Assert.True(sky.IsDayTime);
            float morningLight = sky.SkyLightIntensity;

            float start = timeOfDay.TimeOfDay;
            for (int i = 0; i < 600; i++)
            {
                FrameSubsystems(project, 1f);
            }
            Assert.Equal(MathUtils.Remainder(start + 0.5f, 1f), timeOfDay.TimeOfDay, 3);
            Assert.False(sky.IsDayTime);
            Assert.True(sky.SkyLightIntensity < morningLight);

            project.FindSubsystem<SubsystemGameInfo>().WorldSettings.TimeOfDayMode = TimeOfDayMode.Day;
            Assert.Equal(0.5f, timeOfDay.TimeOfDay);
            Assert.Equal(1f, sky.SkyLightIntensity);
        }
    }
}
