// Stand-in for UnityEditor's serialized objects: a property is a public field of the target, written in place.
using System.Reflection;

namespace UnityEditor
{
    public class SerializedObject
    {
        private readonly UnityEngine.Object target;

        public SerializedObject( UnityEngine.Object target )
        {
            this.target = target;
        }

        public void Update()
        {
        }

        public void ApplyModifiedProperties()
        {
        }

        public SerializedProperty FindProperty( string propertyPath )
        {
            // Finds top-level public fields only; Unity also finds dotted paths and serialized
            // private fields.
            FieldInfo field = target.GetType().GetField( propertyPath );
            return field == null ? null : new SerializedProperty( target, field );
        }
    }

    public class SerializedProperty
    {
        internal readonly object owner;
        internal readonly FieldInfo fieldInfo;

        internal SerializedProperty( object owner, FieldInfo field )
        {
            this.owner = owner;
            this.fieldInfo = field;
        }

        internal object value
        {
            get { return fieldInfo.GetValue( owner ); }
            set { fieldInfo.SetValue( owner, value ); }
        }
    }
}
