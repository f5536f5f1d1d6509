/*
 * Request base with a result callback; OnFailure only wraps OnFailureV2 (null while it is unset),
 * and the handlers it sets receive a new InvalidOperationException.
 */
using System;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages;

public abstract class Request<TResult>
{
	public virtual Func<TResult, Task> OnSuccess { get; init; }

	[Obsolete("см. " + nameof(OnFailureV2))]
	public Func<Exception, Task> OnFailure {
		get => OnFailureV2 is null ? null : _ => OnFailureV2();
		init => OnFailureV2 = () => value(new InvalidOperationException());
	}

	public Func<Task> OnFailureV2 { get; init; }
}
