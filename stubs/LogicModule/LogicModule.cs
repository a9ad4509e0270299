// Stand-in for the logic engine's LogicModule SDK (the engine is a host program these machines
// lack). It holds only what the nodes call, written from their calls, and plays the engine's side
// of a port: setting a value marks it as set and fires ValueSet; the engine clears WasSet after
// Execute.
using System;
using System.Globalization;
using System.Resources;
using System.Threading.Tasks;
using LogicModule.ObjectModel;
using LogicModule.ObjectModel.TypeSystem;

namespace LogicModule.ObjectModel
{
    public interface INodeContext
    {
        string Lang { get; }
        T GetService<T>() where T : class;
    }

    public interface ISchedulerService
    {
        void InvokeIn(TimeSpan delay, Action action);
    }

    public class ValidationResult
    {
        public bool HasError { get; set; }
        public string Message { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class InputAttribute : Attribute
    {
        public int DisplayOrder { get; set; }
        public bool IsRequired { get; set; }
        public bool IsInput { get; set; }
        public bool IsDefaultShown { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class OutputAttribute : Attribute
    {
        public int DisplayOrder { get; set; }
    }
}

namespace LogicModule.ObjectModel.TypeSystem
{
    public class ValueChangedEventArgs : EventArgs
    {
    }

    public class ValueObject<T>
    {
        private T _value;

        public ValueObject(string name, T value, bool hasValue)
        {
            Name = name;
            _value = value;
            HasValue = hasValue;
        }

        public string Name { get; }
        public bool HasValue { get; private set; }
        /// <summary>True from the moment a value is set until the engine clears it after Execute.</summary>
        public bool WasSet { get; set; }
        public event EventHandler<ValueChangedEventArgs> ValueSet;

        public T Value
        {
            get { return _value; }
            set
            {
                _value = value;
                HasValue = true;
                WasSet = true;
                ValueSet?.Invoke(this, new ValueChangedEventArgs());
            }
        }
    }

    public class BoolValueObject : ValueObject<bool>
    {
        public BoolValueObject(string name, bool? value) : base(name, value ?? false, value.HasValue) { }
    }

    public class StringValueObject : ValueObject<string>
    {
        public StringValueObject(string name, string value) : base(name, value, value != null) { }
        public int MaxLength { get; set; }
    }

    public class EnumValueObject : ValueObject<string>
    {
        public EnumValueObject(string name, string[] values, string value) : base(name, value, value != null)
        {
            Values = values;
        }

        /// <summary>The choices the engine offers for this port.</summary>
        public string[] Values { get; }
    }

    public class NumericValueObject<T> : ValueObject<T> where T : struct
    {
        public NumericValueObject(string name, T? value) : base(name, value ?? default(T), value.HasValue) { }
        public T? MinValue { get; set; }
        public T? MaxValue { get; set; }
    }

    public class IntValueObject : NumericValueObject<int>
    {
        public IntValueObject(string name, int? value) : base(name, value) { }
    }

    public class DoubleValueObject : NumericValueObject<double>
    {
        public DoubleValueObject(string name, double? value) : base(name, value) { }
    }

    public interface ITypeService
    {
        BoolValueObject CreateBool(string type, string name, bool? defaultValue = null);
        StringValueObject CreateString(string type, string name, string defaultValue = null);
        IntValueObject CreateInt(string type, string name, int? defaultValue = null, string unit = null);
        DoubleValueObject CreateDouble(string type, string name, double? defaultValue = null, string unit = null);
        EnumValueObject CreateEnum(string type, string name, string[] values, string defaultValue = null);
    }
}

namespace LogicModule.Nodes.Helpers
{
    public abstract class LogicNodeBase
    {
        protected LogicNodeBase(INodeContext context)
        {
            Context = context;
        }

        public INodeContext Context { get; }

        public virtual void Startup() { }

        public abstract void Execute();

        public virtual ValidationResult Validate(string language)
        {
            return new ValidationResult();
        }

        /// <summary>Looks the key up in the node's own resources (its namespace + ".Resources").</summary>
        public virtual string Localize(string language, string key)
        {
            try
            {
                var resources = new ResourceManager(GetType().Namespace + ".Resources", GetType().Assembly);
                var culture = string.IsNullOrEmpty(language) ? CultureInfo.InvariantCulture : CultureInfo.GetCultureInfo(language);
                return resources.GetString(key, culture) ?? key;
            }
            catch (Exception)
            {
                return key;
            }
        }
    }

    public static class ObjectExtensions
    {
        public static void ThrowIfNull(this object value, string name)
        {
            if (value == null) throw new ArgumentNullException(name);
        }
    }
}

namespace LogicModule.Nodes
{
    /// <summary>The engine's context for one node: its services and the language of the editor.</summary>
    public class NodeContext : INodeContext
    {
        public string Lang { get; set; }
        public ITypeService TypeService { get; } = new TypeService();
        public ISchedulerService Scheduler { get; } = new SchedulerService();

        public T GetService<T>() where T : class
        {
            return (TypeService as T) ?? (Scheduler as T);
        }
    }

    public class TypeService : ITypeService
    {
        public BoolValueObject CreateBool(string type, string name, bool? defaultValue = null) => new BoolValueObject(name, defaultValue);
        public StringValueObject CreateString(string type, string name, string defaultValue = null) => new StringValueObject(name, defaultValue);
        public IntValueObject CreateInt(string type, string name, int? defaultValue = null, string unit = null) => new IntValueObject(name, defaultValue);
        public DoubleValueObject CreateDouble(string type, string name, double? defaultValue = null, string unit = null) => new DoubleValueObject(name, defaultValue);
        public EnumValueObject CreateEnum(string type, string name, string[] values, string defaultValue = null) => new EnumValueObject(name, values, defaultValue);
    }

    public class SchedulerService : ISchedulerService
    {
        public void InvokeIn(TimeSpan delay, Action action)
        {
            Task.Delay(delay).ContinueWith(_ => action());
        }
    }
}

// The nodes import these namespaces but call nothing in them.
namespace LogicModule.ObjectModel.TypeConverter { internal static class NamespaceMarker { } }
namespace LogicModule.ObjectModel.Attributes { internal static class NamespaceMarker { } }
namespace LogicModule.ObjectModel.Widgets { internal static class NamespaceMarker { } }
