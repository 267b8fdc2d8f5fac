/*
 * Specializes JungleTreeGenerator by supplying three fixed block templates, a rotation flag for
 * each of them, and a ground check that accepts only grass or dirt. The constructor stores all
 * three in inherited members after the base constructor has finished, and nothing in this class
 * changes them afterwards. Placement reuses the base routine and then runs two inherited follow-up
 * steps, FillGroundUnderTheTrunk and then DecorateWithVines, in that order. All three placement
 * calls receive the same chunk, template, offset, position and updated arguments. This class
 * declares no fields of its own. It contributes the template data, the soil rule and the order of
 * the placement steps.
 */
using Craft;
using WELDAZO.CraftLib;

namespace XCraft.Craft.Game.GameLogic.Growing.Generators.Tree;

/// <summary>
/// Subclass with no fields of its own: everything it configures lives in members declared by
/// JungleTreeGenerator or further up, and PlaceTree is its only override. Each concern has one
/// place to edit. Tree shapes are changed in GetTrees, which templates may be rotated is changed in
/// GetIsRotatable, and the accepted soil is changed in the lambda in the constructor. The placement
/// pipeline stays in the base class, apart from the two extra steps that PlaceTree appends after
/// the base call.
/// </summary>
public class SmallJungleTreeGenerator : JungleTreeGenerator
{
	/// <summary>
	/// Takes the terrain subsystem only to pass it on to the base constructor; this body never uses
	/// it directly. In C# the base constructor completes before this body starts, so the three
	/// assignments below run afterwards and replace whatever the base may have stored in those
	/// members. For the same reason, any logic inside the base constructor that reads these members
	/// sees the values from before this body ran, not the ones set here. The three assignments do
	/// not read one another, so their order inside this body does not matter.
	/// </summary>
	public SmallJungleTreeGenerator(SubsystemTerrain subsystemTerrain)
		: base(subsystemTerrain)
	{
		// GetTrees allocates new template arrays on every call, so each generator instance gets
		// its own array objects, and a runtime edit to one instance's templates would not show up
		// in another instance. GetTrees reads no instance state, so calling it here, before the
		// other members are assigned, gives the same result as calling it anywhere else. Three
		// templates are stored. The flag array assigned on the next line also has three entries,
		// and keeping the two counts equal keeps them index-aligned.
		_trees = GetTrees();
		// Stores one rotation flag per template. With three templates and three flags, flag i sits
		// at the same index as template i in _trees. If a template is added to GetTrees but no
		// flag is added to GetIsRotatable, the two arrays end up with different lengths. Like the
		// templates, this array is allocated fresh for each instance.
		_isTreeRotatable = GetIsRotatable();
		// Returns true only when the id is Grass_Block or Dirt, and false for every other id,
		// including Air and any block not named here. For example, Dirt satisfies the second test
		// and passes, while any id other than these two fails both tests and yields false. The
		// lambda captures no variables, so it gives the same answer for every instance. To accept
		// more soil types, add another equality test joined with ||. The property name is
		// inherited and is used exactly as it is spelled.
		IsGroundBlockAvailblePredicate = (ItemId blockId) => blockId == ItemId.Grass_Block || blockId == ItemId.Dirt;
	}

	/// <summary>
	/// Extends the base placement without replacing it. The base routine runs first with all six
	/// arguments, and then the two inherited helpers run with the same chunk, template, offset,
	/// position and updated values. decorId goes only to the base call; neither helper receives it.
	/// The helpers take their parameters in a different order from the base call, with template and
	/// offset before position. Because ItemId[,,], int[] and Vector3i are distinct types, passing
	/// them in the wrong order fails to compile rather than misplacing anything silently.
	/// </summary>
	protected override void PlaceTree(TerrainChunk chunk, Vector3i position, ItemId[,,] tree, int[] offset, byte decorId, EvolvedBlocks updated)
	{
		// Runs first, so both follow-up steps are called only after the base placement has
		// returned. The base method returns void, so no result is checked before the next step
		// runs. The same updated argument is passed unchanged to all three calls in this method.
		base.PlaceTree(chunk, position, tree, offset, decorId, updated);
		// Second step: it runs after the base placement and before vine decoration. Because this
		// call comes before DecorateWithVines, vine decoration runs after whatever this step
		// changes. Swapping the two calls would reverse that dependency.
		FillGroundUnderTheTrunk(chunk, tree, offset, position, updated);
		// Last step. The templates from GetTrees already contain Vines cells, so vine blocks can
		// come both from the template data written by the base placement and from this call.
		DecorateWithVines(chunk, tree, offset, position, updated);
	}

	/// <summary>
	/// Returns three hand-drawn templates of different sizes: 12×9×8 = 864 cells, 9×8×12 = 864
	/// cells and 7×8×9 = 504 cells. Only four ids appear anywhere in them: Air, Wood, Leaves and
	/// Vines. In every template, middle indices 0 and 1 hold nothing but a single Wood cell each.
	/// Those cells are [5,0,4] and [5,1,4] in the first template, [4,0,6] and [4,1,6] in the
	/// second, and [3,0,4] and [3,1,4] in the third. Editing those cells changes the only content
	/// at the two lowest middle indices. GetTrees reads no instance state and builds new arrays on
	/// each call.
	/// </summary>
	private ItemId[][,,] GetTrees()
	{
		// Each literal's declared dimensions must match its nested initializer exactly, or C#
		// rejects the code at compile time. For example, a row with seven entries inside the
		// 12×9×8 block fails to compile because that block expects eight per row. The outer array
		// is jagged, ItemId[][,,], because the three inner arrays have different shapes, which a
		// single four-dimensional array could not hold. Worked lookup in the first template:
		// [5,0,4], [5,1,4], [5,2,4] and [5,3,4] are all Wood, [5,3,3] and [5,3,5] are Vines, and
		// [0,2,4] is Vines.
		return new ItemId[3][,,]
		{
			new ItemId[12, 9, 8]
			{
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Leaves, ItemId.Vines, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Vines, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Vines },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Wood, ItemId.Vines, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Vines, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Wood, ItemId.Vines, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Vines, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Vines, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Vines, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Vines, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Vines, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Vines, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Vines, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Vines, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Vines, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Vines, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Vines, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				}
			},
			new ItemId[9, 8, 12]
			{
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Vines, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Vines },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Vines },
					{ ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Vines },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
					{ ItemId.Vines, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Vines, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Vines, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Vines, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Vines, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Vines, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Vines, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				}
			},
			new ItemId[7, 8, 9]
			{
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Vines, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Leaves, ItemId.Leaves, ItemId.Vines },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Vines, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Vines, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Vines },
					{ ItemId.Air, ItemId.Vines, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Vines, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Vines, ItemId.Leaves, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Vines, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				},
				{
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Vines, ItemId.Vines, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
					{ ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
				}
			}
		};
	}

	/// <summary>
	/// Supplies the rotation flags that the constructor stores, one per template and matched by
	/// index to the array from GetTrees. Like GetTrees, it allocates a new array on each call, so
	/// each generator instance owns its own flags. This method only decides the flag values; how
	/// they are used lies in the inherited placement code.
	/// </summary>
	private bool[] GetIsRotatable()
	{
		// All three entries are true, so this array marks none of the templates as non-rotatable.
		// The length of 3 matches the three templates returned by GetTrees. A value such as {
		// true, false, true } would differ only at index 1, which pairs with the second template,
		// the 9×8×12 one. If a template is added or removed in GetTrees, add or remove the
		// matching entry here as well.
		return new bool[3] { true, true, true };
	}
}
