/*
 * Renders legend symbols into images through a queue that lets at most 50 renderings run at once.
 * A single stored callback runs once every rendering started so far has finished. ActionQueue
 * counts running tasks, and each finishing task hands its slot to the next queued task before the
 * count is lowered.
 */
using System.Collections.Generic;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Symbols;
namespace ESRI.ArcGIS.Client{
internal class WaitSymbols
{
private readonly ActionQueue<ImageSource> _actionQueue = new ActionQueue<ImageSource>(50);
private System.Action _callback;
public void Add(LegendItemInfo legendItemInfo, Symbol symbol)
{
var legendSymbol = new LegendSymbol(symbol);
var callbackTask = new CallbackTask<ImageSource>(
a => legendSymbol.ToImageSource(a), imageSource =>
    {
        legendItemInfo.ImageSource = imageSource;
        // Release runs before this callback, so the count already reflects this completion;
        // clearing the callback makes it fire once.
        if (_actionQueue.IsEmpty() && _callback != null)
        {
            _callback();
            _callback = null;
        }
    });
_actionQueue.Add(callbackTask);
}
public void Wait(System.Action callback)
{
if (_actionQueue.IsEmpty())
{
    callback();
    return;
}
_callback = callback;
}
}

internal class ActionQueue<T>
{
private readonly Queue<CallbackTask<T>> _queue = new Queue<CallbackTask<T>>();
private int _currentCount;
private readonly int _maxConcurrent;
public ActionQueue(int maxConcurrent)
{
_maxConcurrent = maxConcurrent;
}
public void Add(CallbackTask<T> callbackTask)
{
if (_currentCount < _maxConcurrent)
{
    _currentCount++;
    callbackTask.Execute(() => Release());
}
else
    _queue.Enqueue(callbackTask);
}
public bool IsEmpty()
{
return _currentCount == 0;
}
private void Release()
{
if (_queue.Count > 0)
{
    var callbackTask = _queue.Dequeue();
    callbackTask.Execute(() => Release());
}
else
    _currentCount--;
}
}

internal class CallbackTask<T>
{
readonly System.Action<System.Action<T>> _action;
readonly System.Action<T> _callback;
public CallbackTask(System.Action<System.Action<T>> a, System.Action<T> callback)
{
_action = a;
_callback = callback;
}
public void Execute(System.Action preCallback)
{
_action(t => 
    {
        preCallback();
        _callback(t);
    }); 
}
}
}
