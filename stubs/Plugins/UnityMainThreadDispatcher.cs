// Replacement for the UnityMainThreadDispatcher plug-in: a scene component that runs actions queued
// from any thread on the main thread, in its Update.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UnityMainThreadDispatcher : MonoBehaviour
{
    private static UnityMainThreadDispatcher instance;
    private readonly Queue<Action> queue = new Queue<Action>();

    /// <summary>The dispatcher of the loaded scene.</summary>
    public static UnityMainThreadDispatcher Instance()
    {
        if (instance == null)
            throw new Exception("UnityMainThreadDispatcher is not in the scene.");
        return instance;
    }

    public void Enqueue(Action action)
    {
        lock (queue) queue.Enqueue(action);
    }

    private void Awake()
    {
        instance = this;
    }

    private void Update()
    {
        while (true)
        {
            Action action;
            lock (queue)
            {
                if (queue.Count == 0) return;
                action = queue.Dequeue();
            }
            action();
        }
    }

    private void OnDestroy()
    {
        if (instance == this) instance = null;
    }
}
