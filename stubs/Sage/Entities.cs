// Stand-in for Sage.Peachtree.API (Sage 50 US SDK): entities, references, lists and load filters.
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.Peachtree.API.Collections.Generic;

namespace Sage.Peachtree.API
{
    public class EntityReference<T>
    {
        internal EntityReference(T entity) { Entity = entity; }
        public T Entity { get; private set; }
    }

    public abstract class Entity<T> where T : Entity<T>
    {
        public EntityReference<T> Key { get { return new EntityReference<T>((T)this); } }
    }

    public class Account : Entity<Account>
    {
        public string ID { get; set; }
        public string Description { get; set; }
    }

    public class Customer : Entity<Customer>
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    public class Vendor : Entity<Vendor>
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    public class Employee : Entity<Employee>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public bool IsSalesRepresentative { get; set; }
    }

    public abstract class InventoryItem : Entity<InventoryItem>
    {
        public string ID { get; set; }
        public string Description { get; set; }
    }

    public class StockItem : InventoryItem
    {
        public EntityReference<Account> SalesAccountReference { get; set; }
    }

    public class NonStockItem : InventoryItem
    {
        public EntityReference<Account> SalesAccountReference { get; set; }
    }

    public class ServiceItem : InventoryItem { }

    public class CustomerList : EntityList<Customer> { internal CustomerList(Func<IEnumerable<Customer>> source) : base(source) { } }
    public class VendorList : EntityList<Vendor> { internal VendorList(Func<IEnumerable<Vendor>> source) : base(source) { } }
    public class EmployeeList : EntityList<Employee> { internal EmployeeList(Func<IEnumerable<Employee>> source) : base(source) { } }
    public class InventoryItemList : EntityList<InventoryItem> { internal InventoryItemList(Func<IEnumerable<InventoryItem>> source) : base(source) { } }

    public class LoadModifiers
    {
        private LoadModifiers() { }
        public static LoadModifiers Create() { return new LoadModifiers(); }
        public FilterExpression Filters { get; set; }
    }

    /// <summary>A load filter, evaluated against each entity: Property("Entity.Member"), Constant, Equal.</summary>
    public abstract class FilterExpression
    {
        internal abstract object Evaluate(object entity);

        /// <summary>
        /// Only Property, Constant and Equal exist in this stub, whereas the real FilterExpression
        /// offers further operators.
        /// </summary>
        public static PropertyExpression Property(string name) { return new PropertyExpression(name); }
        public static ConstantExpression Constant(Type type, object value) { return new ConstantExpression(Convert.ChangeType(value, type)); }
        public static BinaryFilterExpression Equal(FilterExpression left, FilterExpression right) { return new BinaryFilterExpression(left, right); }
    }

    public class PropertyExpression : FilterExpression
    {
        private readonly string name;
        internal PropertyExpression(string name) { this.name = name; }

        internal override object Evaluate(object entity)
        {
            string member = name.Substring(name.LastIndexOf('.') + 1);
            var property = entity.GetType().GetProperty(member);
            if (property == null) throw new Exceptions.PeachtreeException("Unknown filter property '" + name + "'");
            return property.GetValue(entity);
        }
    }

    public class ConstantExpression : FilterExpression
    {
        private readonly object value;
        internal ConstantExpression(object value) { this.value = value; }
        internal override object Evaluate(object entity) { return value; }
    }

    public class BinaryFilterExpression : FilterExpression
    {
        private readonly FilterExpression left, right;
        internal BinaryFilterExpression(FilterExpression left, FilterExpression right) { this.left = left; this.right = right; }
        internal override object Evaluate(object entity) { return Equals(left.Evaluate(entity), right.Evaluate(entity)); }
    }
}

namespace Sage.Peachtree.API.Collections.Generic
{
    /// <summary>A list that is empty until Load reads the company's entities (all, or those the filter passes).</summary>
    public abstract class EntityList<T> : IEnumerable<T>
    {
        private readonly Func<IEnumerable<T>> source;
        private List<T> items = new List<T>();

        protected EntityList(Func<IEnumerable<T>> source) { this.source = source; }

        public int Count { get { return items.Count; } }

        public void Load() { items = source().ToList(); }

        public void Load(LoadModifiers modifiers)
        {
            FilterExpression filter = modifiers?.Filters;
            items = source().Where(e => filter == null || true.Equals(filter.Evaluate(e))).ToList();
        }

        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}

namespace Sage.Peachtree.API.Exceptions
{
    public class PeachtreeException : Exception
    {
        public PeachtreeException(string message) : base(message) { }
    }

    public class ApplicationIdentifierExpiredException : PeachtreeException { public ApplicationIdentifierExpiredException(string m) : base(m) { } }
    public class ApplicationIdentifierRejectedException : PeachtreeException { public ApplicationIdentifierRejectedException(string m) : base(m) { } }
    public class AuthorizationException : PeachtreeException { public AuthorizationException(string m) : base(m) { } }
    public class ValidationException : PeachtreeException { public ValidationException(string m) : base(m) { } }
}
