// Stand-in for Android's android.app.Application: the application's context.
package android.app;

import android.content.Context;

public class Application extends Context {
}
