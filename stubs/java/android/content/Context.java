// Stand-in for Android's android.content.Context: only what the binding passes around.
package android.content;

public abstract class Context {
}
