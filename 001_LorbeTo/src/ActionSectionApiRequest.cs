/*
 * Holds one action request as read-only state: an action type, an address and the action items,
 * all fixed in the constructor and read back through getters. Its answer type is a pooled
 * read-only list of ActionItem.
 */
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class ActionSectionApiRequest : ISectionApiRequest<ActionSectionApiRequest, PooledReadOnlyList<ActionItem>>
{
    private readonly ActionType _actionType;
    private readonly Address _address;
    private readonly ItemOrIReadOnlyCollection<ActionItem> _values;

    public ActionSectionApiRequest(ActionType actionType, Address address, ItemOrIReadOnlyCollection<ActionItem> values)
    {
        // Only the action type and address go through Should.NotBeNull; values is stored as given.
        Should.NotBeNull(actionType, "actionType");
        Should.NotBeNull(address, "address");
        _actionType = actionType;
        _address = address;
        _values = values;
    }

    public ActionType GetActionType() => _actionType;

    public Address GetAddress() => _address;

    public ItemOrIReadOnlyCollection<ActionItem> Values => _values;
}
