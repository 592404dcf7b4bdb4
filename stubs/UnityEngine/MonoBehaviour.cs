// Stand-in for UnityEngine.MonoBehaviour (Unity itself cannot be had here): the scripts' messages
// by name (private ones too), Invoke, InvokeRepeating, CancelInvoke and coroutines on the engine's
// simulated frames. Left out: coroutine handles, StopCoroutine and the other members.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        internal bool Runs => !destroyed && awoken && enabled && gameObject.activeInHierarchy;

        /// <summary>Awake once, then OnEnable, when the script comes alive on an active object.</summary>
        internal void Wake()
        {
            if (Engine.Loading) return;
            if (!awoken)
            {
                awoken = true;
                Engine.Call(this, "Awake");
            }
            if (enabled && gameObject.activeInHierarchy) Engine.Call(this, "OnEnable");
        }

        public static void print(object message) => Debug.Log(message);

        public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, -1f);

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            double since = Engine.Now;
            double delay = time;
            Engine.Schedule(new Engine.Job
            {
                Owner = gameObject,
                Script = this,
                Invoked = methodName,
                Step = () =>
                {
                    if (!Engine.Due(since, delay)) return false;
                    if (!Engine.Call(this, methodName))
                        Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
                    delay += repeatRate;
                    return repeatRate < 0;
                }
            });
        }

        public void CancelInvoke()
        {
            foreach (var job in Engine.Jobs)
                if (job.Script == this && job.Invoked != null) job.Dead = true;
        }

        public void StartCoroutine(string methodName)
        {
            var m = Engine.Method(GetType(), methodName, 0);
            if (m == null) Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
            else StartCoroutine((IEnumerator)m.Invoke(this, null));
        }

        public void StartCoroutine(IEnumerator routine)
        {
            double since = 0, wait = 0;
            bool Step()
            {
                if (!Engine.Due(since, wait)) return false;
                if (!routine.MoveNext()) return true;
                since = Engine.Now;
                // Only a WaitForSeconds sets a wait here, and any other yielded value gives none.
                // Unity also waits on its other yield instructions, such as a yielded Coroutine.
                wait = routine.Current is WaitForSeconds w ? w.seconds : 0;
                return false;
            }
            if (!Engine.Guard(Step)) Engine.Schedule(new Engine.Job { Owner = gameObject, Script = this, Step = Step });
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
