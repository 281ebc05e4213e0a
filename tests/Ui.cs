using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace melnotec.Tests
{
    /// <summary>
    /// Opens the program's form for each test and acts on its controls the way a mouse or the
    /// keyboard would, by raising the controls' own events.
    /// </summary>
    public class FormTest
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        protected WaveTrainDemoInterface form;

        [TestFixtureSetUp]
        public void ManyWorkers()
        {
            // Runners the tests make start engine workers that never end; the pool must not run dry.
            ThreadPool.SetMinThreads(64, 64);
        }

        [SetUp]
        public void OpenForm()
        {
            form = new WaveTrainDemoInterface();
            form.Show();
            Application.DoEvents();
        }

        [TearDown]
        public void CloseForm()
        {
            form.Close();
        }

        protected T Get<T>(string name)
        {
            return Get<T>(form, name);
        }

        protected static T Get<T>(object owner, string name)
        {
            return (T) owner.GetType().GetField(name, Private).GetValue(owner);
        }

        protected UniformWaveTurbRunner Engine
        {
            get { return Get<UniformWaveTurbRunner>("demoWaveTrainSystem"); }
        }

        protected static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, Private, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        protected static void Press(Control control, Keys keys)
        {
            Raise(control, "OnKeyDown", new KeyEventArgs(keys));
        }

        protected static MouseEventArgs At(int x, int y)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        protected static void Click(Control picture)
        {
            Raise(picture, "OnMouseDown", At(1, 1));
            Raise(picture, "OnMouseUp", At(1, 1));
            Raise(picture, "OnMouseClick", At(1, 1));
        }

        protected static void Drag(Control knob, int dx, int dy)
        {
            Raise(knob, "OnMouseDown", At(1, 1));
            Raise(knob, "OnMouseMove", At(1 + dx, 1 + dy));
            Raise(knob, "OnMouseUp", At(1 + dx, 1 + dy));
        }

        /// <summary>
        /// Pumps the form's messages until done holds, for five seconds at most.
        /// </summary>
        protected static bool WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 500 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }
    }
}
