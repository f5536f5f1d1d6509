/*
 * Stand-in for the IDE's agent package AgentModel.Contract, which no registry serves: only the two
 * interfaces that the messages name, with no members, since none of theirs is called here.
 */
namespace AgentModel.Contract;

public interface IAgent
{
}

public interface IAgent<T>
{
}
