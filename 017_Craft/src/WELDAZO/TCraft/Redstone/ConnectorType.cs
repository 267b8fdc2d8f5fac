/*
 * Connector roles, with None as the default value for any unset field.
 */
namespace WELDAZO.TCraft.Redstone
{
    public enum ConnectorType
    {
        None,
        Input,
        Output,
        AllIO
    }
}
