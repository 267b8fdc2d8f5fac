using System;
using System.Linq;
using System.Xml.Linq;
using CoreEntity;
using TemplatesDatabase;
using Xunit;

namespace Tests
{
    public class PtClockSubsystem : Subsystem
    {
        public float Speed;
        public int Max;
        public int EntitiesAdded;

        public override void Load(ValuesDictionary valuesDictionary)
        {
            Speed = valuesDictionary.GetValue<float>("Speed");
            Max = valuesDictionary.GetValue<ValuesDictionary>("Limits").GetValue<int>("Max");
        }

        public override void Save(ValuesDictionary valuesDictionary) { valuesDictionary.SetValue("Speed", Speed); }

        public override void OnEntityAdded(Entity entity) { EntitiesAdded++; }
    }

    public class PtWoolComponent : Component
    {
        public int Amount;
        public DayOfWeek Day;
        public PtClockSubsystem Clock;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            Amount = valuesDictionary.GetValue<int>("Amount");
            Day = valuesDictionary.GetValue("Day", DayOfWeek.Monday);
            Clock = Project.FindSubsystem<PtClockSubsystem>(true);
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            valuesDictionary.SetValue("Amount", Amount);
            valuesDictionary.SetValue("Day", Day);
        }
    }

    public class PtFollowComponent : Component
    {
        public Entity Leader;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            Leader = idToEntityMap.FindEntity(valuesDictionary.GetValue("LeaderId", 0));
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            valuesDictionary.SetValue("LeaderId", entityToIdMap.FindId(Leader));
        }
    }

    [Collection("AndroidHost")]
    public class ProjectTemplatesTests
    {
        private static GameDatabase MakeDatabase(string clockClass = "Tests.PtClockSubsystem, Tests")
        {
            return new GameDatabase(new Database(XElement.Parse($@"
<Database>
  <DatabaseObjects>
    <ProjectTemplate Name='GameProject' Guid='6a1c3e1e-0000-4000-8000-000000000001'>
      <SubsystemTemplate Name='Clock'>
        <Parameter Name='Class' Type='string' Value='{clockClass}' />
        <Parameter Name='Speed' Type='float' Value='1.5' />
        <ParameterSet Name='Limits'><Parameter Name='Max' Type='int' Value='10' /></ParameterSet>
      </SubsystemTemplate>
    </ProjectTemplate>
    <EntityTemplate Name='Sheep'>
      <ComponentTemplate Name='Wool'>
        <Parameter Name='Class' Type='string' Value='Tests.PtWoolComponent, Tests' />
        <Parameter Name='Amount' Type='int' Value='3' />
      </ComponentTemplate>
      <ComponentTemplate Name='Follow'>
        <Parameter Name='Class' Type='string' Value='Tests.PtFollowComponent, Tests' />
      </ComponentTemplate>
    </EntityTemplate>
  </DatabaseObjects>
</Database>")));
        }

        private const string World = @"
<Project Name='GameProject'>
  <Subsystems><Values Name='Clock'><Value Name='Speed' Type='float' Value='2' /></Values></Subsystems>
  <Entities>
    <Entity Id='7' Name='Sheep'><Values Name='Wool'><Value Name='Amount' Type='int' Value='5' /></Values></Entity>
    <Entity Id='8' Name='Sheep'><Values Name='Follow'><Value Name='LeaderId' Type='int' Value='7' /></Values></Entity>
    <Entity Id='9' Name='Goat' />
  </Entities>
</Project>";

        [Fact]
        public void ProjectFromTemplatesFindsItsSubsystemsAndEntities()
        {
            var project = new Project(MakeDatabase(), new ProjectData(MakeDatabase(), XElement.Parse(World), new ValuesDictionary(), true));

            var clock = project.FindSubsystem<PtClockSubsystem>(true);
            Assert.Equal(2f, clock.Speed);
            Assert.Equal(10, clock.Max);
            Assert.Equal(2, clock.EntitiesAdded);
            var sheep = project.Entities.ToArray();
            Assert.Equal(2, sheep.Length);
            Assert.Equal(new[] { 5, 3 }, sheep.Select(e => e.FindComponent<PtWoolComponent>(true).Amount));
            Assert.Same(clock, sheep[0].FindComponent<PtWoolComponent>().Clock);
            Assert.Same(sheep[0], sheep[1].FindComponent<PtFollowComponent>().Leader);
            Assert.Equal("Sheep", sheep[1].ValuesDictionary.DatabaseObject.Name);
        }

        [Fact]
        public void SavedProjectLoadsBackWithItsChanges()
        {
            var database = MakeDatabase();
            var project = new Project(database, new ProjectData(database, XElement.Parse(World), null, true));
            project.FindSubsystem<PtClockSubsystem>().Speed = 4f;
            var wool = project.Entities.First().FindComponent<PtWoolComponent>();
            wool.Amount = 11;
            wool.Day = DayOfWeek.Friday;

            var node = new XElement("Project");
            project.Save().Save(node);
            var loaded = new Project(database, new ProjectData(database, node, null, false));

            Assert.Equal(4f, loaded.FindSubsystem<PtClockSubsystem>().Speed);
            Assert.Equal(10, loaded.FindSubsystem<PtClockSubsystem>().Max);
            var entities = loaded.Entities.ToArray();
            Assert.Equal(11, entities[0].FindComponent<PtWoolComponent>().Amount);
            Assert.Equal(DayOfWeek.Friday, entities[0].FindComponent<PtWoolComponent>().Day);
            Assert.Same(entities[0], entities[1].FindComponent<PtFollowComponent>().Leader);
        }

        [Fact]
        public void EntityCreatedFromTemplateJoinsAndLeavesTheProject()
        {
            var database = MakeDatabase();
            var project = new Project(database, new ProjectData(database, XElement.Parse("<Project Name='GameProject' />"), null, false));
            var values = new ValuesDictionary();
            values.PopulateFromDatabaseObject(database.Database.FindDatabaseObject("Sheep", database.EntityTemplateType, true));
            values.GetValue<ValuesDictionary>("Wool").SetValue("Amount", 9);

            Entity entity = project.CreateEntity(values);
            Assert.Equal(9, entity.FindComponent<PtWoolComponent>(true).Amount);
            Assert.False(entity.IsAddedToProject);
            project.AddEntity(entity);
            Assert.True(entity.IsAddedToProject);
            Assert.Equal(1, project.FindSubsystem<PtClockSubsystem>().EntitiesAdded);
            project.RemoveEntity(entity, true);
            Assert.Empty(project.Entities);
        }

        [Fact]
        public void TemplateNamingAMissingClassOrEntityFails()
        {
            var database = MakeDatabase("Tests.NoSuchSubsystem, Tests");
            var error = Assert.Throws<InvalidOperationException>(() => new Project(database, new ProjectData(database, XElement.Parse(World), null, true)));
            Assert.Contains("NoSuchSubsystem", error.Message);
            Assert.Throws<InvalidOperationException>(() => new ProjectData(MakeDatabase(), XElement.Parse(World), null, false));
        }
    }
}
